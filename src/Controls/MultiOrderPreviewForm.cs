using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Summary preview form for multi-trade orders
    /// </summary>
    public partial class MultiOrderPreviewForm : Form, IMultiOrderControl
    {
        // Private member fields
        private BindingList<Order> orders;


        /// <summary>
        /// Initializes a new instance of the MultiOrderPreviewForm class
        /// </summary>
        public MultiOrderPreviewForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Gets or sets a collection of orders that are to be displayed
        /// </summary>
        /// <remarks>A null value is ignored</remarks>
        public BindingList<Order> Orders
        {
            get
            {
                return orders;
            }
            set
            {
                if (value != null)
                {
                    // The comparison is by reference, so assigning the same list instance again
                    // does not rebind the preview control.
                    if ((object)value != (object)orders)
                    {
                        orders = value;
                        multiOrderPreviewControl.Orders = value;
                        SetAcceptButton();
                    }
                }
            }
        }


        // Private implementation

        private void acceptButton_Click(object sender, EventArgs e)
        {
            // A DialogResult of None means some orders are still unplaced. Once the result is OK,
            // the click closes the dialog instead of placing the orders again.
            if (acceptButton.DialogResult == DialogResult.None)
            {
                multiOrderPreviewControl.PlaceAllOrders();
                // This re-checks after placing, so any order still Pending keeps the button as
                // Place All.
                SetAcceptButton();
            }
        }

        /// <summary>
        /// The button shows OK only when no order is Pending, so an empty list shows Close.
        /// The orders field must already be set.
        /// </summary>
        private void SetAcceptButton()
        {
            DialogResult result = DialogResult.OK;

            // If any order is not placed yet, set dialog result to none
            foreach (Order order in orders)
            {
                if (order.Status == OrderStatus.Pending)
                {
                    result = DialogResult.None;
                    break;
                }
            }

            // Set dialog result 
            acceptButton.DialogResult = result;

            if (result == DialogResult.OK)
            {
                acceptButton.Text = "Close";
            }
            else
            {
                acceptButton.Text = "Place All >>";
            }
        }
    }
}
