namespace SyreLor.OrderEntry.Controls
{
	partial class TwoLegOrderControl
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
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.multiLegOrderItem1 = new MultiLegOrderItem();
			this.multiLegOrderItem2 = new MultiLegOrderItem();
			this.priceLabel = new System.Windows.Forms.Label();
			this.priceControl = new OrderPriceControl();
			this.durationLabel = new System.Windows.Forms.Label();
			this.durationControl = new OrderDurationControl();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(MultiLegOrder);
			// 
			// multiLegOrderItem1
			// 
			this.multiLegOrderItem1.Location = new System.Drawing.Point(3, 3);
			this.multiLegOrderItem1.Name = "multiLegOrderItem1";
			this.multiLegOrderItem1.Order = null;
			this.multiLegOrderItem1.Size = new System.Drawing.Size(444, 60);
			this.multiLegOrderItem1.TabIndex = 0;
			// 
			// multiLegOrderItem2
			// 
			this.multiLegOrderItem2.Location = new System.Drawing.Point(3, 69);
			this.multiLegOrderItem2.Name = "multiLegOrderItem2";
			this.multiLegOrderItem2.Order = null;
			this.multiLegOrderItem2.Size = new System.Drawing.Size(444, 60);
			this.multiLegOrderItem2.TabIndex = 1;
			// 
			// priceLabel
			// 
			this.priceLabel.AutoSize = true;
			this.priceLabel.Location = new System.Drawing.Point(3, 135);
			this.priceLabel.Margin = new System.Windows.Forms.Padding(3);
			this.priceLabel.Name = "priceLabel";
			this.priceLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.priceLabel.Size = new System.Drawing.Size(31, 16);
			this.priceLabel.TabIndex = 2;
			this.priceLabel.Text = "Price";
			this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// priceControl
			// 
			this.priceControl.AllowBufferedLimit = false;
			this.priceControl.AllowLimit = false;
			this.priceControl.AllowMarketOnClose = false;
			this.priceControl.AllowStop = false;
			this.priceControl.AllowStopLimit = false;
			this.priceControl.AutoSize = true;
			this.priceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("BufferedLimit", this.bindingSource, "BufferedLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("LimitPrice", this.bindingSource, "LimitPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("StopPrice", this.bindingSource, "StopPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.Location = new System.Drawing.Point(123, 135);
			this.priceControl.Name = "priceControl";
			this.priceControl.Size = new System.Drawing.Size(236, 104);
			this.priceControl.TabIndex = 3;
			// 
			// durationLabel
			// 
			this.durationLabel.AutoSize = true;
			this.durationLabel.Location = new System.Drawing.Point(3, 245);
			this.durationLabel.Margin = new System.Windows.Forms.Padding(3);
			this.durationLabel.Name = "durationLabel";
			this.durationLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.durationLabel.Size = new System.Drawing.Size(47, 16);
			this.durationLabel.TabIndex = 4;
			this.durationLabel.Text = "Duration";
			this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// durationControl
			// 
			this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("Duration", this.bindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.durationControl.Location = new System.Drawing.Point(123, 245);
			this.durationControl.Name = "durationControl";
			this.durationControl.Size = new System.Drawing.Size(130, 21);
			this.durationControl.TabIndex = 5;
			// 
			// TwoLegOrderControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.durationControl);
			this.Controls.Add(this.durationLabel);
			this.Controls.Add(this.priceControl);
			this.Controls.Add(this.priceLabel);
			this.Controls.Add(this.multiLegOrderItem2);
			this.Controls.Add(this.multiLegOrderItem1);
			this.Name = "TwoLegOrderControl";
			this.Size = new System.Drawing.Size(450, 270);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.BindingSource bindingSource;
		private MultiLegOrderItem multiLegOrderItem1;
		private MultiLegOrderItem multiLegOrderItem2;
		private System.Windows.Forms.Label priceLabel;
		private OrderPriceControl priceControl;
		private System.Windows.Forms.Label durationLabel;
		private OrderDurationControl durationControl;
	}
}
