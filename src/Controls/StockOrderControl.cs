/*
 * Shows a stock order across four tab pages, each tagged with an advanced order type. A new order
 * is forced to the Stock security type and handed to every tab's sub-control. The tab whose tag
 * matches the order's advanced type is then selected. Selecting a tab writes that tab's type back
 * to the order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    public partial class StockOrderControl : OrderControl
    {
        public StockOrderControl()
        {
            InitializeComponent();

            // Set the AdvancedOrderType tags on the tab pages.
            stockTabPage.Tag = AdvancedOrderType.None;
            extendedHoursTabPage.Tag = AdvancedOrderType.ExtendedHours;
            trailingStopTabPage.Tag = AdvancedOrderType.TrailingStop;
            contingentTabPage.Tag = AdvancedOrderType.Contingent;
        }

        /// <summary>
        /// The caption is fixed and ignores any assigned text.
        /// </summary>
        public override string Text
        {
            get { return "Stock Order Form"; }
        }

        protected override void OnOrderChanged(EventArgs e)
        {
            // The order is dereferenced at once, so this expects a non-null Order.
            Order order = Order;
            order.SecurityType = SecurityType.Stock;

            // Set orders for sub-user controls.
            this.primaryOrderControl.Order = order;
            this.extHoursStockOrderControl.Order = order;
            this.trailingStopOrderControl.Order = order;
            this.contingentOrderControl.Order = order;

            // Set the selected tab according to the AdvancedOrderType property of the new order.
            AdvancedOrderType advOrderType = order.AdvancedOrderType;
            // If no tag matches, the current tab stays selected.
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                if (advOrderType == (AdvancedOrderType)tabPage.Tag)
                {
                    tabControl.SelectedTab = tabPage;
                    break;
                }
            }

            base.OnOrderChanged(e);
        }

        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            TabPage tabPage = e.TabPage;
            // A selection made in OnOrderChanged also lands here and writes the same type back.
            this.Order.AdvancedOrderType = (AdvancedOrderType)tabPage.Tag;
            tabPage.Select();
        }
    }
}
