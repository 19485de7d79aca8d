namespace SyreLor.OrderEntry.Controls
{
    partial class StockOrderControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.stockTabPage = new System.Windows.Forms.TabPage();
            this.primaryOrderControl = new PrimaryOrderControl();
            this.extendedHoursTabPage = new System.Windows.Forms.TabPage();
            this.extHoursStockOrderControl = new ExtendedHoursOrderControl();
            this.trailingStopTabPage = new System.Windows.Forms.TabPage();
            this.trailingStopOrderControl = new TrailingStopOrderControl();
            this.contingentTabPage = new System.Windows.Forms.TabPage();
            this.contingentOrderControl = new ContingentOrderControl();
            this.tabControl.SuspendLayout();
            this.stockTabPage.SuspendLayout();
            this.extendedHoursTabPage.SuspendLayout();
            this.trailingStopTabPage.SuspendLayout();
            this.contingentTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.stockTabPage);
            this.tabControl.Controls.Add(this.extendedHoursTabPage);
            this.tabControl.Controls.Add(this.trailingStopTabPage);
            this.tabControl.Controls.Add(this.contingentTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(465, 500);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            // 
            // stockTabPage
            // 
            this.stockTabPage.Controls.Add(this.primaryOrderControl);
            this.stockTabPage.Location = new System.Drawing.Point(4, 22);
            this.stockTabPage.Name = "stockTabPage";
            this.stockTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.stockTabPage.Size = new System.Drawing.Size(457, 474);
            this.stockTabPage.TabIndex = 1;
            this.stockTabPage.Text = "Stock";
            this.stockTabPage.UseVisualStyleBackColor = true;
            // 
            // primaryOrderControl
            // 
            this.primaryOrderControl.AutoSize = true;
            this.primaryOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.primaryOrderControl.Location = new System.Drawing.Point(3, 3);
            this.primaryOrderControl.Name = "primaryOrderControl";
            this.primaryOrderControl.Order = null;
            this.primaryOrderControl.Size = new System.Drawing.Size(450, 269);
            this.primaryOrderControl.TabIndex = 0;
            // 
            // extendedHoursTabPage
            // 
            this.extendedHoursTabPage.Controls.Add(this.extHoursStockOrderControl);
            this.extendedHoursTabPage.Location = new System.Drawing.Point(4, 22);
            this.extendedHoursTabPage.Name = "extendedHoursTabPage";
            this.extendedHoursTabPage.Size = new System.Drawing.Size(457, 474);
            this.extendedHoursTabPage.TabIndex = 3;
            this.extendedHoursTabPage.Text = "Extended Hours";
            this.extendedHoursTabPage.UseVisualStyleBackColor = true;
            // 
            // extHoursStockOrderControl
            // 
            this.extHoursStockOrderControl.AutoSize = true;
            this.extHoursStockOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extHoursStockOrderControl.Location = new System.Drawing.Point(3, 3);
            this.extHoursStockOrderControl.Name = "extHoursStockOrderControl";
            this.extHoursStockOrderControl.Order = null;
            this.extHoursStockOrderControl.Size = new System.Drawing.Size(450, 138);
            this.extHoursStockOrderControl.TabIndex = 0;
            // 
            // trailingStopTabPage
            // 
            this.trailingStopTabPage.Controls.Add(this.trailingStopOrderControl);
            this.trailingStopTabPage.Location = new System.Drawing.Point(4, 22);
            this.trailingStopTabPage.Name = "trailingStopTabPage";
            this.trailingStopTabPage.Size = new System.Drawing.Size(457, 474);
            this.trailingStopTabPage.TabIndex = 2;
            this.trailingStopTabPage.Text = "Trailing Stop";
            this.trailingStopTabPage.UseVisualStyleBackColor = true;
            // 
            // trailingStopOrderControl
            // 
            this.trailingStopOrderControl.AutoSize = true;
            this.trailingStopOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.trailingStopOrderControl.Location = new System.Drawing.Point(4, 4);
            this.trailingStopOrderControl.Name = "trailingStopOrderControl";
            this.trailingStopOrderControl.Order = null;
            this.trailingStopOrderControl.Size = new System.Drawing.Size(450, 387);
            this.trailingStopOrderControl.TabIndex = 0;
            // 
            // contingentTabPage
            // 
            this.contingentTabPage.Controls.Add(this.contingentOrderControl);
            this.contingentTabPage.Location = new System.Drawing.Point(4, 22);
            this.contingentTabPage.Name = "contingentTabPage";
            this.contingentTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.contingentTabPage.Size = new System.Drawing.Size(457, 474);
            this.contingentTabPage.TabIndex = 0;
            this.contingentTabPage.Text = "Contingent";
            this.contingentTabPage.UseVisualStyleBackColor = true;
            // 
            // contingentOrderControl
            // 
            this.contingentOrderControl.AutoSize = true;
            this.contingentOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.contingentOrderControl.Location = new System.Drawing.Point(4, 4);
            this.contingentOrderControl.Name = "contingentOrderControl";
            this.contingentOrderControl.Order = null;
            this.contingentOrderControl.Size = new System.Drawing.Size(450, 466);
            this.contingentOrderControl.TabIndex = 0;
            // 
            // StockOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "StockOrderControl";
            this.Size = new System.Drawing.Size(465, 500);
            this.tabControl.ResumeLayout(false);
            this.stockTabPage.ResumeLayout(false);
            this.stockTabPage.PerformLayout();
            this.extendedHoursTabPage.ResumeLayout(false);
            this.extendedHoursTabPage.PerformLayout();
            this.trailingStopTabPage.ResumeLayout(false);
            this.trailingStopTabPage.PerformLayout();
            this.contingentTabPage.ResumeLayout(false);
            this.contingentTabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage contingentTabPage;
        private System.Windows.Forms.TabPage stockTabPage;
        private System.Windows.Forms.TabPage extendedHoursTabPage;
        private System.Windows.Forms.TabPage trailingStopTabPage;
        private PrimaryOrderControl primaryOrderControl;
        private ExtendedHoursOrderControl extHoursStockOrderControl;
        private TrailingStopOrderControl trailingStopOrderControl;
        private ContingentOrderControl contingentOrderControl;
    }
}
