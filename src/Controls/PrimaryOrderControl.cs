/*
 * Shows the current order in a grid of bound editors, rebinding them each time the order changes.
 */
using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    public partial class PrimaryOrderControl : OrderControl
    {
        public PrimaryOrderControl()
        {
            InitializeComponent();
        }

        protected override void OnOrderChanged(EventArgs e)
        {
            // Clearing first leaves the source holding only the new order.
            this.bindingSource.Clear();
            this.bindingSource.Add(this.Order);

            base.OnOrderChanged(e);
        }
    }
}
