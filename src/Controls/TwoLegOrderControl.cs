/*
 * Two-row leg editor whose price and duration fields bind to the order.
 */
using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	public partial class TwoLegOrderControl : MultiLegOrderControl
	{
		public TwoLegOrderControl()
		{
			InitializeComponent();
			Items.Add(multiLegOrderItem1);
			Items.Add(multiLegOrderItem2);
		}

		protected override void OnOrderChanged(EventArgs e)
		{
			// The source holds just the current order, so its price and duration bindings edit
			// that order.
			bindingSource.Clear();
			bindingSource.Add(this.Order);
			base.OnOrderChanged(e);
		}
	}
}
