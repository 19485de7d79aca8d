namespace SyreLor.OrderEntry.Controls
{
    partial class StrategyOrderControl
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
            this.spreadTabPage = new System.Windows.Forms.TabPage();
            this.spreadOrderControl = new TwoLegOrderControl();
            this.comboTabPage = new System.Windows.Forms.TabPage();
            this.comboOrderControl = new TwoLegOrderControl();
            this.straddleTabPage = new System.Windows.Forms.TabPage();
            this.straddleOrderControl = new TwoLegOrderControl();
            this.butterflyTabPage = new System.Windows.Forms.TabPage();
            this.butterflyOrderControl = new ThreeLegOrderControl();
            this.condorTabPage = new System.Windows.Forms.TabPage();
            this.condorOrderControl = new FourLegOrderControl();
            this.tabControl.SuspendLayout();
            this.spreadTabPage.SuspendLayout();
            this.comboTabPage.SuspendLayout();
            this.straddleTabPage.SuspendLayout();
            this.butterflyTabPage.SuspendLayout();
            this.condorTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.spreadTabPage);
            this.tabControl.Controls.Add(this.comboTabPage);
            this.tabControl.Controls.Add(this.straddleTabPage);
            this.tabControl.Controls.Add(this.butterflyTabPage);
            this.tabControl.Controls.Add(this.condorTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(465, 430);
            this.tabControl.TabIndex = 0;
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            // 
            // spreadTabPage
            // 
            this.spreadTabPage.Controls.Add(this.spreadOrderControl);
            this.spreadTabPage.Location = new System.Drawing.Point(4, 22);
            this.spreadTabPage.Name = "spreadTabPage";
            this.spreadTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.spreadTabPage.Size = new System.Drawing.Size(457, 404);
            this.spreadTabPage.TabIndex = 0;
            this.spreadTabPage.Text = "Spread";
            this.spreadTabPage.UseVisualStyleBackColor = true;
            // 
            // spreadOrderControl
            // 
            this.spreadOrderControl.Location = new System.Drawing.Point(3, 3);
            this.spreadOrderControl.Name = "spreadOrderControl";
            this.spreadOrderControl.Order = null;
            this.spreadOrderControl.Size = new System.Drawing.Size(450, 270);
            this.spreadOrderControl.StrategyType = SyreLor.OrderEntry.StrategyType.Spread;
            this.spreadOrderControl.TabIndex = 0;
            // 
            // comboTabPage
            // 
            this.comboTabPage.Controls.Add(this.comboOrderControl);
            this.comboTabPage.Location = new System.Drawing.Point(4, 22);
            this.comboTabPage.Name = "comboTabPage";
            this.comboTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.comboTabPage.Size = new System.Drawing.Size(457, 404);
            this.comboTabPage.TabIndex = 1;
            this.comboTabPage.Text = "Combo";
            this.comboTabPage.UseVisualStyleBackColor = true;
            // 
            // comboOrderControl
            // 
            this.comboOrderControl.Location = new System.Drawing.Point(0, 0);
            this.comboOrderControl.Name = "comboOrderControl";
            this.comboOrderControl.Order = null;
            this.comboOrderControl.Size = new System.Drawing.Size(450, 270);
            this.comboOrderControl.StrategyType = SyreLor.OrderEntry.StrategyType.Combo;
            this.comboOrderControl.TabIndex = 0;
            // 
            // straddleTabPage
            // 
            this.straddleTabPage.Controls.Add(this.straddleOrderControl);
            this.straddleTabPage.Location = new System.Drawing.Point(4, 22);
            this.straddleTabPage.Name = "straddleTabPage";
            this.straddleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.straddleTabPage.Size = new System.Drawing.Size(457, 404);
            this.straddleTabPage.TabIndex = 2;
            this.straddleTabPage.Text = "Straddle";
            this.straddleTabPage.UseVisualStyleBackColor = true;
            // 
            // straddleOrderControl
            // 
            this.straddleOrderControl.Location = new System.Drawing.Point(0, 0);
            this.straddleOrderControl.Name = "straddleOrderControl";
            this.straddleOrderControl.Order = null;
            this.straddleOrderControl.Size = new System.Drawing.Size(450, 270);
            this.straddleOrderControl.StrategyType = SyreLor.OrderEntry.StrategyType.Straddle;
            this.straddleOrderControl.TabIndex = 0;
            // 
            // butterflyTabPage
            // 
            this.butterflyTabPage.Controls.Add(this.butterflyOrderControl);
            this.butterflyTabPage.Location = new System.Drawing.Point(4, 22);
            this.butterflyTabPage.Name = "butterflyTabPage";
            this.butterflyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.butterflyTabPage.Size = new System.Drawing.Size(457, 404);
            this.butterflyTabPage.TabIndex = 3;
            this.butterflyTabPage.Text = "Butterfly";
            this.butterflyTabPage.UseVisualStyleBackColor = true;
            // 
            // butterflyOrderControl
            // 
            this.butterflyOrderControl.Location = new System.Drawing.Point(0, 0);
            this.butterflyOrderControl.Name = "butterflyOrderControl";
            this.butterflyOrderControl.Order = null;
            this.butterflyOrderControl.Size = new System.Drawing.Size(450, 335);
            this.butterflyOrderControl.StrategyType = SyreLor.OrderEntry.StrategyType.Butterfly;
            this.butterflyOrderControl.TabIndex = 0;
            // 
            // condorTabPage
            // 
            this.condorTabPage.Controls.Add(this.condorOrderControl);
            this.condorTabPage.Location = new System.Drawing.Point(4, 22);
            this.condorTabPage.Name = "condorTabPage";
            this.condorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.condorTabPage.Size = new System.Drawing.Size(457, 404);
            this.condorTabPage.TabIndex = 4;
            this.condorTabPage.Text = "Condor";
            this.condorTabPage.UseVisualStyleBackColor = true;
            // 
            // condorOrderControl
            // 
            this.condorOrderControl.Location = new System.Drawing.Point(0, 0);
            this.condorOrderControl.Name = "condorOrderControl";
            this.condorOrderControl.Order = null;
            this.condorOrderControl.Size = new System.Drawing.Size(450, 399);
            this.condorOrderControl.StrategyType = SyreLor.OrderEntry.StrategyType.Condor;
            this.condorOrderControl.TabIndex = 0;
            // 
            // StrategyOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "StrategyOrderControl";
            this.Size = new System.Drawing.Size(465, 430);
            this.tabControl.ResumeLayout(false);
            this.spreadTabPage.ResumeLayout(false);
            this.comboTabPage.ResumeLayout(false);
            this.straddleTabPage.ResumeLayout(false);
            this.butterflyTabPage.ResumeLayout(false);
            this.condorTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage spreadTabPage;
        private System.Windows.Forms.TabPage comboTabPage;
        private System.Windows.Forms.TabPage straddleTabPage;
        private TwoLegOrderControl spreadOrderControl;
        private TwoLegOrderControl comboOrderControl;
        private TwoLegOrderControl straddleOrderControl;
        private System.Windows.Forms.TabPage butterflyTabPage;
        private ThreeLegOrderControl butterflyOrderControl;
        private System.Windows.Forms.TabPage condorTabPage;
        private FourLegOrderControl condorOrderControl;
    }
}
