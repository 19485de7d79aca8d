/*
 * Keeps a column of MultiOrderItem rows in step with a BindingList of orders. Every list change
 * reruns one sync, which adds or removes rows at the end and then rebinds all rows by index. Add
 * Order and each row's remove button edit only the list, so rows change solely through that sync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Multi-trade ticket: one row per order, rows added and removed by the user. OK goes on to
    /// the preview of all orders.
    /// </summary>
    public class MultiOrderForm : Form, IMultiOrderControl
    {
        private FlowLayoutPanel flowLayoutPanel;
        private Button acceptButton;
        private Button cancelButton;
        private Button addButton;

        /// <summary>
        /// Orders is the list edited; itemList holds one row per order, kept in the same order and
        /// count.
        /// </summary>
        private BindingList<Order> orders;
        private List<MultiOrderItem> itemList = new List<MultiOrderItem>();

        public MultiOrderForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the orders edited; a null value is ignored.
        /// </summary>
        public BindingList<Order> Orders
        {
            get { return orders; }
            set
            {
                // Comparing as object tests reference identity, so assigning the same list again
                // does nothing.
                if (value != null && (object)value != (object)orders)
                {
                    if (orders != null)
                    {
                        orders.ListChanged -= orders_ListChanged;
                    }
                    orders = value;
                    orders.ListChanged += orders_ListChanged;
                    // A synthetic Reset builds the rows for the new list at once, since the list
                    // itself raised no event.
                    orders_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
                }
            }
        }

        /// <summary>
        /// Keeps the rows matched to the list: adds or removes rows at the end, then rebinds every
        /// row by index.
        /// </summary>
        private void orders_ListChanged(object sender, ListChangedEventArgs e)
        {
            for (int i = itemList.Count; i < orders.Count; i++)
            {
                MultiOrderItem item = new MultiOrderItem();
                item.RemoveButtonClicked += new EventHandler(item_RemoveButtonClicked);
                itemList.Add(item);
                flowLayoutPanel.Controls.Add(item);
            }
            // Counts down from the last row; e.g. with 5 rows and 3 orders it removes the rows at
            // index 4 and 3.
            for (int i = itemList.Count; --i >= orders.Count; )
            {
                MultiOrderItem item = itemList[i];
                itemList.RemoveAt(i);
                flowLayoutPanel.Controls.Remove(item);
                // Once removed from the panel, the row is no longer disposed along with the form,
                // so it is disposed here.
                item.Dispose();
            }
            // E.g. removing the second of three orders drops the last row, then rebinds rows 1 and
            // 2 to the first and third orders, renumbered and striped again.
            for (int i = 0; i < itemList.Count; i++)
            {
                itemList[i].OrderNumber = i + 1;
                itemList[i].Order = orders[i];
                itemList[i].BackColor = (i % 2 == 0) ? SystemColors.ControlLightLight : SystemColors.ControlLight;
            }
        }

        private void item_RemoveButtonClicked(object sender, EventArgs e)
        {
            // Removing from the list raises ListChanged, and the sync then drops and rebinds rows.
            orders.Remove(((MultiOrderItem)sender).Order);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            Order order = new Order();
            order.SecurityType = SecurityType.Stock;
            orders.Add(order);
        }

        /// <summary>
        /// Moving the focus to the button validates the field that had it, so a value still being
        /// typed reaches its order also when OK is pressed with Enter.
        /// </summary>
        private void acceptButton_Click(object sender, EventArgs e)
        {
            this.acceptButton.Focus();
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(600, 395);
            this.flowLayoutPanel.TabIndex = 0;
            this.flowLayoutPanel.WrapContents = false;
            // 
            // acceptButton
            // 
            this.acceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptButton.Location = new System.Drawing.Point(506, 414);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(100, 23);
            this.acceptButton.TabIndex = 1;
            this.acceptButton.Text = "Preview >>";
            this.acceptButton.UseVisualStyleBackColor = true;
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(6, 414);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(60, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addButton.Location = new System.Drawing.Point(72, 414);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 23);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add Order";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // MultiOrderForm
            // 
            this.AcceptButton = this.acceptButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 443);
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.Name = "MultiOrderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multi-Trade Order";
            this.ResumeLayout(false);
        }
    }
}
