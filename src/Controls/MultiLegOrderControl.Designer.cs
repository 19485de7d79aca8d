namespace SyreLor.OrderEntry.Controls
{
	partial class MultiLegOrderControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Unhooks the legs' list, which outlives this control with its order.
			if (disposing)
			{
				Orders = null;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// MultiLegOrderControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MultiLegOrderControl";
			this.ResumeLayout(false);
		}
	}
}
