using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls {
	/// <summary>
	/// Control to edit Trailing Stop orders.
	/// </summary>
	public partial class TrailingStopOrderControl : OrderControl {
		/// <summary>
		/// Create a new instance
		/// </summary>
		public TrailingStopOrderControl() {
			InitializeComponent();
		}

		/// <summary>
		/// Release associated unmanaged resources
		/// </summary>
		/// <param name="disposing">True if the managed dispose method is being called</param>
		protected override void Dispose(bool disposing) {
			// components holds the binding source.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Refresh the bindings when the order changes
		/// </summary>
		/// <param name="e">An EventArgs that contains the data.</param>
		protected override void OnOrderChanged(System.EventArgs e) {
			// The source is emptied before adding, so it only ever holds the current order;
			// without Clear the old order stays at position 0 and the controls keep showing it.
			this.bindingSource.Clear();
			this.bindingSource.Add(this.Order);
			base.OnOrderChanged(e);
		}
	}
}
