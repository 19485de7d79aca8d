using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    partial class CoveredOrderControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.callTabPage = new System.Windows.Forms.TabPage();
            this.putTabPage = new System.Windows.Forms.TabPage();
            this.putOrderControl = new TwoLegOrderControl();
            this.collarTabPage = new System.Windows.Forms.TabPage();
            this.callOrderControl = new TwoLegOrderControl();
            this.collarOrderControl = new ThreeLegOrderControl();
            this.tabControl.SuspendLayout();
            this.callTabPage.SuspendLayout();
            this.putTabPage.SuspendLayout();
            this.collarTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.callTabPage);
            this.tabControl.Controls.Add(this.putTabPage);
            this.tabControl.Controls.Add(this.collarTabPage);
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(465, 430);
            this.tabControl.TabIndex = 0;
            this.tabControl.Selected += new TabControlEventHandler(this.tabControl_Selected);
            // 
            // callTabPage
            // 
            this.callTabPage.Controls.Add(this.callOrderControl);
            this.callTabPage.Location = new Point(4, 22);
            this.callTabPage.Name = "callTabPage";
            this.callTabPage.Padding = new Padding(3);
            this.callTabPage.Size = new Size(457, 404);
            this.callTabPage.TabIndex = 0;
            this.callTabPage.Text = "Covered Call";
            this.callTabPage.UseVisualStyleBackColor = true;
            // 
            // putTabPage
            // 
            this.putTabPage.Controls.Add(this.putOrderControl);
            this.putTabPage.Location = new Point(4, 22);
            this.putTabPage.Name = "putTabPage";
            this.putTabPage.Padding = new Padding(3);
            this.putTabPage.Size = new Size(457, 404);
            this.putTabPage.TabIndex = 1;
            this.putTabPage.Text = "Protective Put";
            this.putTabPage.UseVisualStyleBackColor = true;
            // 
            // putOrderControl
            // 
            this.putOrderControl.Location = new Point(0, 0);
            this.putOrderControl.Name = "putOrderControl";
            this.putOrderControl.Order = null;
            this.putOrderControl.Size = new Size(450, 270);
            this.putOrderControl.StrategyType = StrategyType.ProtectivePut;
            this.putOrderControl.TabIndex = 0;
            // 
            // collarTabPage
            // 
            this.collarTabPage.Controls.Add(this.collarOrderControl);
            this.collarTabPage.Location = new Point(4, 22);
            this.collarTabPage.Name = "collarTabPage";
            this.collarTabPage.Padding = new Padding(3);
            this.collarTabPage.Size = new Size(457, 404);
            this.collarTabPage.TabIndex = 2;
            this.collarTabPage.Text = "Collar";
            this.collarTabPage.UseVisualStyleBackColor = true;
            // 
            // callOrderControl
            // 
            this.callOrderControl.Location = new Point(0, 0);
            this.callOrderControl.Name = "callOrderControl";
            this.callOrderControl.Order = null;
            this.callOrderControl.Size = new Size(450, 270);
            this.callOrderControl.StrategyType = StrategyType.CoveredCall;
            this.callOrderControl.TabIndex = 0;
            // 
            // collarOrderControl
            // 
            this.collarOrderControl.Location = new Point(0, 0);
            this.collarOrderControl.Name = "collarOrderControl";
            this.collarOrderControl.Order = null;
            this.collarOrderControl.Size = new Size(450, 335);
            this.collarOrderControl.StrategyType = StrategyType.Collar;
            this.collarOrderControl.TabIndex = 0;
            // 
            // CoveredOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "CoveredOrderControl";
            this.Size = new Size(465, 430);
            this.tabControl.ResumeLayout(false);
            this.callTabPage.ResumeLayout(false);
            this.putTabPage.ResumeLayout(false);
            this.collarTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage callTabPage;
        private System.Windows.Forms.TabPage putTabPage;
        private System.Windows.Forms.TabPage collarTabPage;
        private TwoLegOrderControl putOrderControl;
        private TwoLegOrderControl callOrderControl;
        private ThreeLegOrderControl collarOrderControl;
    }
}
