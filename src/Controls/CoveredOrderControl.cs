/*
 * Hosts the covered call, protective put and collar forms on three tabs that share one order, and
 * keeps the selected tab in step with the order's strategy type through each tab's Tag.
 */
using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	public partial class CoveredOrderControl : MultiLegOrderControl
	{
		public CoveredOrderControl()
		{
			InitializeComponent();

			// Each tab needs a tag, because both handlers below cast Tag back to a strategy.
			this.callTabPage.Tag = StrategyType.CoveredCall;
			this.putTabPage.Tag = StrategyType.ProtectivePut;
			this.collarTabPage.Tag = StrategyType.Collar;
		}

		public override string Text
		{
			get
			{
				return "Covered Call Order Form";
			}
		}

		protected override void OnOrderChanged(EventArgs e)
		{
			MultiLegOrder order = this.Order;

			this.callOrderControl.Order =
				this.putOrderControl.Order =
				this.collarOrderControl.Order =
				order;

			StrategyType StrategyType = order.StrategyType;

			foreach (TabPage tabPage in this.tabControl.TabPages)
			{
				if (StrategyType == (StrategyType)tabPage.Tag)
				{
					// Changing tabs raises Selected, which writes the same strategy back to the
					// order.
					this.tabControl.SelectedTab = tabPage;
					break;
				}
			}

			base.OnOrderChanged(e);
		}

		private void tabControl_Selected(object sender, TabControlEventArgs e)
		{
			TabPage tabPage = e.TabPage;
			this.Order.StrategyType = (StrategyType)tabPage.Tag;
			tabPage.Select();
		}
	}
}
