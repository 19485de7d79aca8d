/*
 * Shows an order as a user control whose Text is a caption naming the order. Assigning a different
 * Order stores it, rebuilds the caption with SetTextCore, then raises OrderChanged, so listeners
 * already see the new caption.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms.Design;

namespace SyreLor.OrderEntry.Controls
{
    public partial class OrderControl : System.Windows.Forms.UserControl, IOrderControl
    {
        private Order order;

        public OrderControl()
        {
            InitializeComponent();
        }

        #region Properties

        public Order Order
        {
            get { return order; }
            set
            {
                if (value != null)
                {
                    // The object casts compare references, so an equal but distinct Order counts
                    // as a change; null or the same instance is ignored.
                    if ((object)order != (object)value)
                    {
                        order = value;
                        SetTextCore();
                        OnOrderChanged(EventArgs.Empty);
                    }
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler OrderChanged;

        protected virtual void OnOrderChanged(EventArgs e)
        {
            if (OrderChanged != null)
                OrderChanged(this, e);
        }

        #endregion

        #region Methods

        private void SetTextCore()
        {
            if (order == null)
                return;

            StringBuilder builder = new StringBuilder();
            string text;

            if (order.AdvancedOrderType != AdvancedOrderType.None)
            {
                text = Utils.GetLocalizedString(order.AdvancedOrderType);

                if (text != null)
                {
                    builder.Append(text);
                    builder.Append(' ');
                }
            }

            // A multi-leg order is labeled by its strategy type and any other by its security
            // type; a null localization adds nothing, leaving the caption ending with the Order
            // resource text.
            if (order is MultiLegOrder)
                text = Utils.GetLocalizedString(((MultiLegOrder)order).StrategyType);
            else
                text = Utils.GetLocalizedString(order.SecurityType);

            if (text != null)
            {
                builder.Append(text);
                builder.Append(' ');
            }

            builder.Append(Properties.Resources.Order);

            Text = builder.ToString();
        }

        #endregion
    }
}
