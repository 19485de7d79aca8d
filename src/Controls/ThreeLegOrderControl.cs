/*
 * Binds three leg items and shared price and duration fields to one order, and rebinds the form
 * whenever that order changes.
 */
using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	public partial class ThreeLegOrderControl : MultiLegOrderControl
	{
		public ThreeLegOrderControl()
		{
			InitializeComponent();

			this.Items.Add(this.multiLegOrderItem1);
			this.Items.Add(this.multiLegOrderItem2);
			this.Items.Add(this.multiLegOrderItem3);
		}

		protected override void OnOrderChanged(EventArgs e)
		{
			this.bindingSource.Clear();
			this.bindingSource.Add(this.Order);

			base.OnOrderChanged(e);
		}
	}
}
