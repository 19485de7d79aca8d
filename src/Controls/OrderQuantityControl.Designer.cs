namespace SyreLor.OrderEntry.Controls
{
    partial class OrderQuantityControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quantityTextBox = new System.Windows.Forms.TextBox();
            this.sharesRadioButton = new System.Windows.Forms.RadioButton();
            this.amountRadioButton = new System.Windows.Forms.RadioButton();
            this.allOrNoneCheckBox = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.quantityTextBox);
            this.flowLayoutPanel.Controls.Add(this.sharesRadioButton);
            this.flowLayoutPanel.Controls.Add(this.amountRadioButton);
            this.flowLayoutPanel.Controls.Add(this.allOrNoneCheckBox);
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(330, 20);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.quantityTextBox.Location = new System.Drawing.Point(0, 0);
            this.quantityTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.quantityTextBox.Name = "quantityTextBox";
            this.quantityTextBox.Size = new System.Drawing.Size(100, 20);
            this.quantityTextBox.TabIndex = 1;
            this.quantityTextBox.Validated += new System.EventHandler(this.quantityTextBox_Validated);
            // 
            // sharesRadioButton
            // 
            this.sharesRadioButton.AutoSize = true;
            this.sharesRadioButton.Location = new System.Drawing.Point(106, 2);
            this.sharesRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.sharesRadioButton.Name = "sharesRadioButton";
            this.sharesRadioButton.Size = new System.Drawing.Size(58, 17);
            this.sharesRadioButton.TabIndex = 2;
            this.sharesRadioButton.TabStop = true;
            this.sharesRadioButton.Text = "Shares";
            this.sharesRadioButton.UseVisualStyleBackColor = true;
            this.sharesRadioButton.Visible = false;
            this.sharesRadioButton.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // amountRadioButton
            // 
            this.amountRadioButton.AutoSize = true;
            this.amountRadioButton.Location = new System.Drawing.Point(170, 2);
            this.amountRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.amountRadioButton.Name = "amountRadioButton";
            this.amountRadioButton.Size = new System.Drawing.Size(70, 17);
            this.amountRadioButton.TabIndex = 3;
            this.amountRadioButton.TabStop = true;
            this.amountRadioButton.Text = "$ Amount";
            this.amountRadioButton.UseVisualStyleBackColor = true;
            this.amountRadioButton.Visible = false;
            this.amountRadioButton.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // allOrNoneCheckBox
            // 
            this.allOrNoneCheckBox.AutoSize = true;
            this.allOrNoneCheckBox.Location = new System.Drawing.Point(246, 2);
            this.allOrNoneCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.allOrNoneCheckBox.Name = "allOrNoneCheckBox";
            this.allOrNoneCheckBox.Size = new System.Drawing.Size(78, 17);
            this.allOrNoneCheckBox.TabIndex = 4;
            this.allOrNoneCheckBox.Text = "All or None";
            this.allOrNoneCheckBox.UseVisualStyleBackColor = true;
            this.allOrNoneCheckBox.Click += new System.EventHandler(this.allOrNoneCheckBox_Click);
            // 
            // OrderQuantityControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "OrderQuantityControl";
            this.Size = new System.Drawing.Size(330, 20);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.TextBox quantityTextBox;
        private System.Windows.Forms.RadioButton sharesRadioButton;
        private System.Windows.Forms.RadioButton amountRadioButton;
        private System.Windows.Forms.CheckBox allOrNoneCheckBox;
    }
}
