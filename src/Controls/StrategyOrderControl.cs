using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Provides a tabbed dialog for setting spread and combo orders
    /// </summary>
    public partial class StrategyOrderControl : MultiLegOrderControl
    {

        /// <summary>
        /// Initializes a new instance of the StrategyOrderControl class
        /// </summary>
        public StrategyOrderControl()
        {
            // Tags are set after InitializeComponent because the pages are created there. Every
            // page needs a StrategyType tag, since both tab handlers unbox Tag to StrategyType.
            InitializeComponent();

            // Set tag
            spreadTabPage.Tag = StrategyType.Spread;
            comboTabPage.Tag = StrategyType.Combo;
            straddleTabPage.Tag = StrategyType.Straddle;
            butterflyTabPage.Tag = StrategyType.Butterfly;
            condorTabPage.Tag = StrategyType.Condor;
        }


        /// <summary>
        /// Gets the caption of this order form
        /// </summary>
        public override string Text
        {
            get
            {
                return "Spread Order Form";
            }
        }

        /// <summary>
        /// Passes the changed order to the child controls and selects
        /// the tab page of its strategy
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnOrderChanged(EventArgs e)
        {
            // Get order
            MultiLegOrder order = Order;
            // Every order shown in this control is forced to the Option security type before the
            // child controls receive it.
            order.SecurityType = SecurityType.Option;

            // Update child controls
            spreadOrderControl.Order = order;
            comboOrderControl.Order = order;
            straddleOrderControl.Order = order;
            butterflyOrderControl.Order = order;
            condorOrderControl.Order = order;
            
            // Choose tab page 
            StrategyType strategyType = order.StrategyType;
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                if (strategyType == (StrategyType)tabPage.Tag)
                {
                    // Changing SelectedTab raises Selected, which writes the same strategy back to
                    // the order. If no tag matches, the current tab stays selected.
                    tabControl.SelectedTab = tabPage;
                    break;
                }
            }

            // Fire event
            base.OnOrderChanged(e);
        }


        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            // Set strategy
            TabPage tabPage = e.TabPage;
            // Selecting a tab changes the order's strategy type, not just the visible page.
            Order.StrategyType = (StrategyType)tabPage.Tag;

            // Set focus
            tabPage.Select();
        }
    }
}
