/*
 * Shows a list of orders as one row control per order under a fixed header, and places them
 * through the order service. Assigning Orders points the binding source at the list, and each
 * ListChanged resizes the row set to the order count, then rebinds each row to the order at its
 * index. Rows raise OrderButtonClicked to place one pending order, while PlaceAllOrders walks the
 * whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SyreLor.OrderEntry.Controls
{
    public partial class MultiOrderPreviewControl : UserControl, IMultiOrderControl
    {
        private ServiceManager serviceManager;
        private OrderService orderService;
        private BindingList<Order> orders;
        private List<MultiOrderPreviewItem> itemList;

        public MultiOrderPreviewControl()
        {
            InitializeComponent();
            // Created after InitializeComponent: ListChanged can already fire there, but the
            // handler returns at its null check on orders before it touches this list.
            itemList = new List<MultiOrderPreviewItem>();

            serviceManager = ServiceManager.Instance;
            this.orderService = serviceManager.OrderService;
        }

        public BindingList<Order> Orders
        {
            get { return orders; }
            set
            {
                if (value != null && orders != value)
                {
                    orders = value;
                    // Changing the data source makes the binding source raise ListChanged, which
                    // builds the rows for the new list.
                    bindingSource.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Places every order still Pending, in list order. Orders already placed are
        /// skipped, so calling it again only retries the rest.
        /// </summary>
        public void PlaceAllOrders()
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (Order order in orders)
            {
                if (order.Status == OrderStatus.Pending)
                {
                    if (!orderService.PlaceOrder(order))
                    {
                        MessageBox.Show(this, order.ErrorMessage, "Error");
                        // The first failure stops the run, so later orders stay Pending and
                        // are not sent after an error.
                        break;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void item_OrderButtonClicked(object sender, EventArgs e)
        {
            // Only row controls subscribe here, so the cast holds; the order is placed only while
            // still Pending, and a failure shows its error without affecting other rows.
            MultiOrderPreviewItem item = (MultiOrderPreviewItem)sender;
            Order order = item.Order;
            if (order.Status == OrderStatus.Pending)
            {
                if (!orderService.PlaceOrder(order))
                {
                    MessageBox.Show(this, order.ErrorMessage, "Error");
                }
            }
        }

        private void bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (orders == null) return;

            // Rows are reused by index, and only the difference in count is added or removed;
            // going from 3 rows to 5 orders adds two rows at the end.
            if (itemList.Count < orders.Count)
            {
                for (int i = itemList.Count; i < orders.Count; i++)
                {
                    MultiOrderPreviewItem item = new MultiOrderPreviewItem();
                    item.OrderButtonClicked += new EventHandler(item_OrderButtonClicked);
                    itemList.Add(item);
                    flowLayoutPanel.Controls.Add(item);
                }
            }
            else if (itemList.Count > orders.Count)
            {
                // Counts down from the last row, removing and disposing each one until the counts
                // match; with 5 rows and 3 orders it removes index 4, then index 3.
                for (int i = itemList.Count; --i >= orders.Count; )
                {
                    MultiOrderPreviewItem item = itemList[i];
                    itemList.Remove(item);
                    flowLayoutPanel.Controls.Remove(item);
                    item.Dispose();
                }
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                MultiOrderPreviewItem item = itemList[i];
                // Every row is rebound, because inserts, deletes or moves shift which order sits
                // at each index; numbers start at 1, and even indices get the lighter color so
                // that rows alternate.
                item.OrderNumber = i + 1;
                item.Order = orders[i];
                item.BackColor = (i % 2 == 0) ? SystemColors.ControlLightLight : SystemColors.ControlLight; 
            }
        }
    }
}
