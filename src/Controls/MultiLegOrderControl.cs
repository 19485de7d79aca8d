/*
 * Keeps a set of row controls in step with the legs of a multi-leg order. Subclasses register
 * their rows through Items, and each row is paired by index with an entry in the order's binding
 * list. When the order changes, the control subscribes to the new order's list and rebuilds the
 * pairing at once. Later list changes repeat that pairing. StrategyType is pushed down to every
 * row and decides each row's security type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace SyreLor.OrderEntry.Controls
{
	public partial class MultiLegOrderControl : OrderControl, IMultiLegOrderControl, IMultiOrderControl
	{
		private StrategyType strategyType;
		private BindingList<Order> bindingList;
		/// <summary>
		/// Rows in registration order; index i shows leg i.
		/// </summary>
		private List<MultiLegOrderItem> itemList;
		
		public MultiLegOrderControl()
		{
			InitializeComponent();
			itemList = new List<MultiLegOrderItem>();
		}

		protected List<MultiLegOrderItem> Items {
			get { return itemList; }
		}

		public StrategyType StrategyType {
			get { return strategyType; }
			set {
				// Assigning the current value does nothing. Rows added after a change keep their
				// own type until the strategy changes again.
				if (strategyType != value) {
					// Update child controls.
					strategyType = value;
					foreach( MultiLegOrderItem controlItem in itemList ) {
						controlItem.StrategyType = value;
						controlItem.SecurityType = SecurityType.Option;
					}
					// For a collar on three rows, row 0 becomes Stock and rows 1 and 2 stay
					// Option; other strategies leave every row as Option.
					if( itemList.Count > 0 ) {
						if( strategyType == StrategyType.CoveredCall ||
							strategyType == StrategyType.ProtectivePut ||
							strategyType == StrategyType.Collar ) {
							itemList[0].SecurityType = SecurityType.Stock;
						}
					}
				}
			}
		}

		public new MultiLegOrder Order
		{
		    get { return base.Order as MultiLegOrder; }
		    set { base.Order = value; }
		}

		private static SecurityType[] CoveredSecurityTypes = new SecurityType[] {
			SecurityType.Stock,
			SecurityType.Option,
			SecurityType.Option,
			SecurityType.Option
		};

		protected override void OnOrderChanged(EventArgs e)
		{
			MultiLegOrder order = Order;
			Orders = (order != null) ? order.BindingList : null;
			// A new list raises no ListChanged of its own, so a Reset is faked to bind or hide
			// rows now.
			bindingList_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
			base.OnOrderChanged(e);
		}

		public BindingList<Order> Orders
		{
			get { return bindingList; }
			set
			{
				// The old list is unhooked first, so a replaced order's list stops driving these
				// rows.
				if (bindingList != null)
				{
					bindingList.ListChanged -= bindingList_ListChanged;
				}
				
				bindingList = value;

				if (bindingList != null)
				{
					bindingList.ListChanged += bindingList_ListChanged;
				}
			}
		}

		private void bindingList_ListChanged(object sender, ListChangedEventArgs e)
		{
			if( bindingList != null ) {
			    // Rows and legs pair by index; extra legs are left untouched.
			    for( int i = 0; i < itemList.Count && i < bindingList.Count; i++ ) {
     				// For example, with two rows and three legs, rows 0 and 1 get legs 0 and 1.
     				itemList[i].Order = bindingList[i];
     		    }
			}
			// A row without a leg is hidden, so it shows no leg of an earlier order.
			for( int i = 0; i < itemList.Count; i++ ) {
				itemList[i].Visible = bindingList != null && i < bindingList.Count;
			}
		}
	}
}
