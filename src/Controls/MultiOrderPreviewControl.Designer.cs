namespace SyreLor.OrderEntry.Controls
{
    partial class MultiOrderPreviewControl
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
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.actionLabel = new System.Windows.Forms.Label();
            this.symbolLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 19);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(600, 376);
            this.flowLayoutPanel.TabIndex = 0;
            this.flowLayoutPanel.WrapContents = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Order);
            this.bindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource_ListChanged);
            // 
            // orderLabel
            // 
            this.orderLabel.Location = new System.Drawing.Point(360, 0);
            this.orderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.orderLabel.Size = new System.Drawing.Size(75, 16);
            this.orderLabel.TabIndex = 21;
            this.orderLabel.Text = "Order #";
            this.orderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // priceLabel
            // 
            this.priceLabel.Location = new System.Drawing.Point(200, 0);
            this.priceLabel.Margin = new System.Windows.Forms.Padding(0);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.priceLabel.Size = new System.Drawing.Size(85, 16);
            this.priceLabel.TabIndex = 19;
            this.priceLabel.Text = "Price";
            this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // durationLabel
            // 
            this.durationLabel.Location = new System.Drawing.Point(285, 0);
            this.durationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.durationLabel.Size = new System.Drawing.Size(75, 16);
            this.durationLabel.TabIndex = 20;
            this.durationLabel.Text = "Duration";
            this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // quantityLabel
            // 
            this.quantityLabel.Location = new System.Drawing.Point(75, 0);
            this.quantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.quantityLabel.Size = new System.Drawing.Size(50, 16);
            this.quantityLabel.TabIndex = 18;
            this.quantityLabel.Text = "Quantity";
            this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // actionLabel
            // 
            this.actionLabel.Location = new System.Drawing.Point(0, 0);
            this.actionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.actionLabel.Size = new System.Drawing.Size(75, 16);
            this.actionLabel.TabIndex = 17;
            this.actionLabel.Text = "Action";
            this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // symbolLabel
            // 
            this.symbolLabel.Location = new System.Drawing.Point(125, 0);
            this.symbolLabel.Margin = new System.Windows.Forms.Padding(0);
            this.symbolLabel.Name = "symbolLabel";
            this.symbolLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.symbolLabel.Size = new System.Drawing.Size(75, 16);
            this.symbolLabel.TabIndex = 16;
            this.symbolLabel.Text = "Symbol";
            this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MultiOrderPreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.orderLabel);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.actionLabel);
            this.Controls.Add(this.symbolLabel);
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "MultiOrderPreviewControl";
            this.Size = new System.Drawing.Size(600, 395);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label orderLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Label actionLabel;
        private System.Windows.Forms.Label symbolLabel;
    }
}
