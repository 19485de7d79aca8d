/*
 * Shows one order of a multi-order preview as a row of labels bound to that order. It adds a quote
 * line (last, bid, ask and description) that appears only after a lookup for the order's symbol
 * finds a quote. Setting Order through the base class triggers OnOrderChanged, which rebinds the
 * order, refreshes the place button, releases any held quote and starts an asynchronous quote
 * lookup. The reply is applied only if it belongs to the newest lookup. Clicking the enabled
 * button raises OrderButtonClicked so the owner can place the order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    public class MultiOrderPreviewItem : OrderControl
    {
        private QuoteManager quoteManager;
        /// <summary>
        /// Quote this row currently holds a reference to; set only when a lookup reply is applied,
        /// and released on the next order change or in Dispose.
        /// </summary>
        private Quote quote;
        // Counts the lookups; only the reply to the latest one is taken.
        private int quoteRequest;
        /// <summary>
        /// Shown in the button text, for example 3 gives "Place Order #3 &gt;&gt;"; it is 0 until
        /// set.
        /// </summary>
        private int orderNumber;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label symbolLabel;
        private System.Windows.Forms.Label actionLabel;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Label lastLabel;
        private System.Windows.Forms.Label lastPriceLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label bidLabel;
        private System.Windows.Forms.Label bidPriceLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label askLabel;
        private System.Windows.Forms.Label askPriceLabel;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.BindingSource orderBindingSource;
        private System.Windows.Forms.BindingSource quoteBindingSource;
        private Button orderButton;
        private Label orderLabel;

        public MultiOrderPreviewItem()
        {
            InitializeComponent();
            quoteManager = ServiceManager.Instance.QuoteManager;
        }

        public int OrderNumber
        {
            get { return orderNumber; }
            set 
            { 
                // Only a real change rewrites the button, so assigning the same number again
                // leaves its text and state alone.
                if (orderNumber != value)
                {
                    orderNumber = value;
                    SetOrderButton();
                }
            }
        }

        /// <summary>
        /// An order whose Status is Pending has not been placed and can be placed; any other status,
        /// or no order at all, disables the button so it cannot be placed twice from this row.
        /// </summary>
        private void SetOrderButton()
        {
            Order order = Order;
            if (order != null && order.Status == OrderStatus.Pending)
            {
                orderButton.Text = "Place Order #" + orderNumber.ToString() + " >>";
                orderButton.Enabled = true;
            }
            else
            {
                orderButton.Text = "Order Placed";
                orderButton.Enabled = false;
            }
        }

        protected override void OnOrderChanged(EventArgs e)
        {
            Order order = Order;

            // The binding source holds just the current order, so every bound label shows this
            // order only.
            orderBindingSource.Clear();
            orderBindingSource.Add(order);

            SetOrderButton();

            // Release the reference taken in quoteManager_GetQuoteCompleted before looking up the
            // new symbol, so this row holds at most one quote at a time.
            if (quote != null)
            {
                quote.RemoveReference(this);
                quote = null;
            }

            // Hide the quote line and clear its binding until the new lookup succeeds; a symbol
            // with no quote, or no symbol at all, leaves it hidden.
            descLabel.Visible = false;
            flowLayoutPanel.Visible = false;
            quoteBindingSource.Clear();

            // A reply to an earlier order's lookup, or one that arrives after Dispose, is dropped.
            int request = ++quoteRequest;
            if (order.Symbol != null)
            {
                quoteManager.GetQuoteAsync(order.Symbol,
                    delegate(object sender, QuoteEventArgs args)
                    {
                        // Example: two order changes in a row give requests 1 and 2; a late reply
                        // to request 1 finds quoteRequest at 2 and is ignored.
                        if (request == quoteRequest && !IsDisposed)
                        {
                            quoteManager_GetQuoteCompleted(sender, args);
                        }
                    });
            }

            // Base handling runs after this row has rebound the order, reset the button and
            // started the quote lookup.
            base.OnOrderChanged(e);
        }

        private void quoteManager_GetQuoteCompleted(object sender,
            QuoteEventArgs e)
        {
            quote = e.Quote;
            quote.AddReference(this);
            // The reference is taken whatever the status, so a quote that was not found is still
            // released later; only a Found quote is bound and shown.
            if (quote.Status == QuoteStatus.Found)
            {
                quoteBindingSource.Add(quote);
                descLabel.Visible = true;
                flowLayoutPanel.Visible = true;
            }
        }

        /// <summary>
        /// Occurs when the button to place the order is clicked.
        /// </summary>
        public event EventHandler OrderButtonClicked;

        /// <summary>
        /// Raises the <see cref="OrderButtonClicked"/> event.
        /// </summary>
        protected void OnOrderButtonClicked(EventArgs e)
        {
            if (OrderButtonClicked != null)
            {
                OrderButtonClicked(this, e);
            }
        }

        private void orderButton_Click(object sender, EventArgs e)
        {
            OnOrderButtonClicked(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Release the reference held by this row, matching the AddReference in
            // quoteManager_GetQuoteCompleted.
            if (disposing && (quote != null))
            {
                quote.RemoveReference(this);
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.symbolLabel = new System.Windows.Forms.Label();
            this.orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.actionLabel = new System.Windows.Forms.Label();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lastLabel = new System.Windows.Forms.Label();
            this.lastPriceLabel = new System.Windows.Forms.Label();
            this.quoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.bidLabel = new System.Windows.Forms.Label();
            this.bidPriceLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.askLabel = new System.Windows.Forms.Label();
            this.askPriceLabel = new System.Windows.Forms.Label();
            this.descLabel = new System.Windows.Forms.Label();
            this.orderButton = new System.Windows.Forms.Button();
            this.orderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quoteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // symbolLabel
            // 
            this.symbolLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "InputSymbol", true));
            this.symbolLabel.Location = new System.Drawing.Point(125, 0);
            this.symbolLabel.Margin = new System.Windows.Forms.Padding(0);
            this.symbolLabel.Name = "symbolLabel";
            this.symbolLabel.Size = new System.Drawing.Size(75, 16);
            this.symbolLabel.TabIndex = 0;
            this.symbolLabel.Text = "Symbol";
            this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // orderBindingSource
            // 
            this.orderBindingSource.DataSource = typeof(SyreLor.OrderEntry.Order);
            // 
            // actionLabel
            // 
            this.actionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "Action", true));
            this.actionLabel.Location = new System.Drawing.Point(0, 0);
            this.actionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Size = new System.Drawing.Size(75, 16);
            this.actionLabel.TabIndex = 2;
            this.actionLabel.Text = "Action";
            this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // quantityLabel
            // 
            this.quantityLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "Quantity", true));
            this.quantityLabel.Location = new System.Drawing.Point(75, 0);
            this.quantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(50, 16);
            this.quantityLabel.TabIndex = 4;
            this.quantityLabel.Text = "Quantity";
            this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // durationLabel
            // 
            this.durationLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "Duration", true));
            this.durationLabel.Location = new System.Drawing.Point(285, 0);
            this.durationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(75, 16);
            this.durationLabel.TabIndex = 9;
            this.durationLabel.Text = "Duration";
            this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // priceLabel
            // 
            this.priceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "OrderTypeDescription", true));
            this.priceLabel.Location = new System.Drawing.Point(200, 0);
            this.priceLabel.Margin = new System.Windows.Forms.Padding(0);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(85, 16);
            this.priceLabel.TabIndex = 6;
            this.priceLabel.Text = "Price";
            this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.lastLabel);
            this.flowLayoutPanel.Controls.Add(this.lastPriceLabel);
            this.flowLayoutPanel.Controls.Add(this.label1);
            this.flowLayoutPanel.Controls.Add(this.bidLabel);
            this.flowLayoutPanel.Controls.Add(this.bidPriceLabel);
            this.flowLayoutPanel.Controls.Add(this.label2);
            this.flowLayoutPanel.Controls.Add(this.askLabel);
            this.flowLayoutPanel.Controls.Add(this.askPriceLabel);
            this.flowLayoutPanel.Location = new System.Drawing.Point(203, 19);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(245, 20);
            this.flowLayoutPanel.TabIndex = 13;
            this.flowLayoutPanel.Visible = false;
            this.flowLayoutPanel.WrapContents = false;
            // 
            // lastLabel
            // 
            this.lastLabel.AutoSize = true;
            this.lastLabel.Location = new System.Drawing.Point(0, 3);
            this.lastLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lastLabel.Name = "lastLabel";
            this.lastLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lastLabel.Size = new System.Drawing.Size(27, 14);
            this.lastLabel.TabIndex = 0;
            this.lastLabel.Text = "Last";
            // 
            // lastPriceLabel
            // 
            this.lastPriceLabel.AutoSize = true;
            this.lastPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "LastPrice", true));
            this.lastPriceLabel.Location = new System.Drawing.Point(27, 3);
            this.lastPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lastPriceLabel.Name = "lastPriceLabel";
            this.lastPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lastPriceLabel.Size = new System.Drawing.Size(34, 14);
            this.lastPriceLabel.TabIndex = 1;
            this.lastPriceLabel.Text = "00.00";
            // 
            // quoteBindingSource
            // 
            this.quoteBindingSource.DataSource = typeof(SyreLor.OrderEntry.Quote);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label1.Size = new System.Drawing.Size(9, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "|";
            // 
            // bidLabel
            // 
            this.bidLabel.AutoSize = true;
            this.bidLabel.Location = new System.Drawing.Point(70, 3);
            this.bidLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.bidLabel.Name = "bidLabel";
            this.bidLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bidLabel.Size = new System.Drawing.Size(22, 14);
            this.bidLabel.TabIndex = 3;
            this.bidLabel.Text = "Bid";
            // 
            // bidPriceLabel
            // 
            this.bidPriceLabel.AutoSize = true;
            this.bidPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "BidPrice", true));
            this.bidPriceLabel.Location = new System.Drawing.Point(92, 3);
            this.bidPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.bidPriceLabel.Name = "bidPriceLabel";
            this.bidPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bidPriceLabel.Size = new System.Drawing.Size(34, 14);
            this.bidPriceLabel.TabIndex = 4;
            this.bidPriceLabel.Text = "00.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(126, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label2.Size = new System.Drawing.Size(9, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "|";
            // 
            // askLabel
            // 
            this.askLabel.AutoSize = true;
            this.askLabel.Location = new System.Drawing.Point(135, 3);
            this.askLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.askLabel.Name = "askLabel";
            this.askLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.askLabel.Size = new System.Drawing.Size(25, 14);
            this.askLabel.TabIndex = 6;
            this.askLabel.Text = "Ask";
            // 
            // askPriceLabel
            // 
            this.askPriceLabel.AutoSize = true;
            this.askPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "AskPrice", true));
            this.askPriceLabel.Location = new System.Drawing.Point(160, 3);
            this.askPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.askPriceLabel.Name = "askPriceLabel";
            this.askPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.askPriceLabel.Size = new System.Drawing.Size(34, 14);
            this.askPriceLabel.TabIndex = 7;
            this.askPriceLabel.Text = "00.00";
            // 
            // descLabel
            // 
            this.descLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "Description", true));
            this.descLabel.Location = new System.Drawing.Point(3, 22);
            this.descLabel.Margin = new System.Windows.Forms.Padding(3);
            this.descLabel.Name = "descLabel";
            this.descLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.descLabel.Size = new System.Drawing.Size(197, 14);
            this.descLabel.TabIndex = 12;
            this.descLabel.Text = "Description";
            this.descLabel.Visible = false;
            // 
            // orderButton
            // 
            this.orderButton.Location = new System.Drawing.Point(454, 3);
            this.orderButton.Name = "orderButton";
            this.orderButton.Size = new System.Drawing.Size(115, 23);
            this.orderButton.TabIndex = 14;
            this.orderButton.Text = "Place Order";
            this.orderButton.UseVisualStyleBackColor = true;
            this.orderButton.Click += new System.EventHandler(this.orderButton_Click);
            // 
            // orderLabel
            // 
            this.orderLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "OrderID", true));
            this.orderLabel.Location = new System.Drawing.Point(360, 0);
            this.orderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Size = new System.Drawing.Size(75, 16);
            this.orderLabel.TabIndex = 15;
            this.orderLabel.Text = "Order #";
            this.orderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MultiOrderPreviewItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descLabel);
            this.Controls.Add(this.orderLabel);
            this.Controls.Add(this.orderButton);
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.actionLabel);
            this.Controls.Add(this.symbolLabel);
            this.Name = "MultiOrderPreviewItem";
            this.Size = new System.Drawing.Size(572, 43);
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quoteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
