/*
 * Edits one leg of a multi-leg order. The symbol, action and quantity boxes are bound to the Order
 * passed in through OnOrderChanged. Each symbol change starts an asynchronous quote lookup, and a
 * found result appears in a strip of last, bid and ask prices that starts out hidden. The control
 * holds a reference on the quote it shows and releases it when the symbol changes again or on
 * Dispose. SymbolChanged and QuantityChanged are raised after the text boxes validate, and
 * ActionChanged is raised when the action control reports a change.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using SyreLor.OrderEntry.Properties;

namespace SyreLor.OrderEntry.Controls {
	[DefaultBindingProperty("Symbol")]
	public class MultiLegOrderItem : OrderControl {
		/// <summary>
		/// Taken once from the service singleton at construction; every lookup in GetQuote goes
		/// through it.
		/// </summary>
		QuoteManager quoteManager;
		
		public MultiLegOrderItem() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			quoteManager = ServiceManager.Instance.QuoteManager;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			// Balances the AddReference made in quoteManager_GetQuoteCompleted for the quote held
			// at disposal.
			if (disposing && quote != null) {
				quote.RemoveReference(this);
			}

			// Call the base class dispose method ...
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.Windows.Forms.Label symbolLabel;
		private System.Windows.Forms.Label actionLabel;
		private System.Windows.Forms.TextBox symbolTextBox;
		private OrderActionControl actionControl;
		private System.Windows.Forms.TextBox quantityTextBox;
		private System.Windows.Forms.Label quantityLabel;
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
		private System.Windows.Forms.BindingSource quoteBindingSource;
		private System.Windows.Forms.Label symbLabel;
		private System.Windows.Forms.BindingSource orderBindingSource;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.symbolLabel = new System.Windows.Forms.Label();
            this.actionLabel = new System.Windows.Forms.Label();
            this.symbolTextBox = new System.Windows.Forms.TextBox();
            this.orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quantityTextBox = new System.Windows.Forms.TextBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.symbLabel = new System.Windows.Forms.Label();
            this.quoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.descLabel = new System.Windows.Forms.Label();
            this.lastLabel = new System.Windows.Forms.Label();
            this.lastPriceLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bidLabel = new System.Windows.Forms.Label();
            this.bidPriceLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.askLabel = new System.Windows.Forms.Label();
            this.askPriceLabel = new System.Windows.Forms.Label();
            this.actionControl = new SyreLor.OrderEntry.Controls.OrderActionControl();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quoteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // symbolLabel
            // 
            this.symbolLabel.AutoSize = true;
            this.symbolLabel.Location = new System.Drawing.Point(0, 0);
            this.symbolLabel.Margin = new System.Windows.Forms.Padding(3);
            this.symbolLabel.Name = "symbolLabel";
            this.symbolLabel.Size = new System.Drawing.Size(41, 13);
            this.symbolLabel.TabIndex = 0;
            this.symbolLabel.Text = "Symbol";
            this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // actionLabel
            // 
            this.actionLabel.AutoSize = true;
            this.actionLabel.Location = new System.Drawing.Point(120, 0);
            this.actionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Size = new System.Drawing.Size(37, 13);
            this.actionLabel.TabIndex = 2;
            this.actionLabel.Text = "Action";
            this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // symbolTextBox
            // 
            this.symbolTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "InputSymbol", true));
            this.symbolTextBox.Location = new System.Drawing.Point(0, 16);
            this.symbolTextBox.Name = "symbolTextBox";
            this.symbolTextBox.Size = new System.Drawing.Size(100, 20);
            this.symbolTextBox.TabIndex = 1;
            this.symbolTextBox.Validated += new System.EventHandler(this.symbolTextBox_Validated);
            // 
            // orderBindingSource
            // 
            this.orderBindingSource.DataSource = typeof(SyreLor.OrderEntry.Order);
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "Quantity", true));
            this.quantityTextBox.Location = new System.Drawing.Point(270, 16);
            this.quantityTextBox.Name = "quantityTextBox";
            this.quantityTextBox.Size = new System.Drawing.Size(100, 20);
            this.quantityTextBox.TabIndex = 5;
            this.quantityTextBox.Validated += new System.EventHandler(this.quantityTextBox_Validated);
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(270, 0);
            this.quantityLabel.Margin = new System.Windows.Forms.Padding(3);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(46, 13);
            this.quantityLabel.TabIndex = 4;
            this.quantityLabel.Text = "Quantity";
            this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel.Controls.Add(this.symbLabel);
            this.flowLayoutPanel.Controls.Add(this.descLabel);
            this.flowLayoutPanel.Controls.Add(this.lastLabel);
            this.flowLayoutPanel.Controls.Add(this.lastPriceLabel);
            this.flowLayoutPanel.Controls.Add(this.label1);
            this.flowLayoutPanel.Controls.Add(this.bidLabel);
            this.flowLayoutPanel.Controls.Add(this.bidPriceLabel);
            this.flowLayoutPanel.Controls.Add(this.label2);
            this.flowLayoutPanel.Controls.Add(this.askLabel);
            this.flowLayoutPanel.Controls.Add(this.askPriceLabel);
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(370, 20);
            this.flowLayoutPanel.TabIndex = 6;
            this.flowLayoutPanel.Visible = false;
            this.flowLayoutPanel.WrapContents = false;
            // 
            // symbLabel
            // 
            this.symbLabel.AutoSize = true;
            this.symbLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "Symbol", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.symbLabel.Location = new System.Drawing.Point(3, 3);
            this.symbLabel.Margin = new System.Windows.Forms.Padding(3);
            this.symbLabel.Name = "symbLabel";
            this.symbLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.symbLabel.Size = new System.Drawing.Size(41, 14);
            this.symbLabel.TabIndex = 0;
            this.symbLabel.Text = "Symbol";
            this.symbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quoteBindingSource
            // 
            this.quoteBindingSource.DataSource = typeof(SyreLor.OrderEntry.Quote);
            // 
            // descLabel
            // 
            this.descLabel.AutoSize = true;
            this.descLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.descLabel.Location = new System.Drawing.Point(50, 3);
            this.descLabel.Margin = new System.Windows.Forms.Padding(3);
            this.descLabel.Name = "descLabel";
            this.descLabel.Padding = new System.Windows.Forms.Padding(6, 1, 6, 0);
            this.descLabel.Size = new System.Drawing.Size(72, 14);
            this.descLabel.TabIndex = 1;
            this.descLabel.Text = "Description";
            // 
            // lastLabel
            // 
            this.lastLabel.AutoSize = true;
            this.lastLabel.Location = new System.Drawing.Point(125, 3);
            this.lastLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lastLabel.Name = "lastLabel";
            this.lastLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lastLabel.Size = new System.Drawing.Size(27, 14);
            this.lastLabel.TabIndex = 2;
            this.lastLabel.Text = "Last";
            // 
            // lastPriceLabel
            // 
            this.lastPriceLabel.AutoSize = true;
            this.lastPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "LastPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lastPriceLabel.Location = new System.Drawing.Point(152, 3);
            this.lastPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lastPriceLabel.Name = "lastPriceLabel";
            this.lastPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lastPriceLabel.Size = new System.Drawing.Size(34, 14);
            this.lastPriceLabel.TabIndex = 3;
            this.lastPriceLabel.Text = "00.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label1.Size = new System.Drawing.Size(9, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "|";
            // 
            // bidLabel
            // 
            this.bidLabel.AutoSize = true;
            this.bidLabel.Location = new System.Drawing.Point(195, 3);
            this.bidLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.bidLabel.Name = "bidLabel";
            this.bidLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bidLabel.Size = new System.Drawing.Size(22, 14);
            this.bidLabel.TabIndex = 5;
            this.bidLabel.Text = "Bid";
            // 
            // bidPriceLabel
            // 
            this.bidPriceLabel.AutoSize = true;
            this.bidPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "BidPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.bidPriceLabel.Location = new System.Drawing.Point(217, 3);
            this.bidPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.bidPriceLabel.Name = "bidPriceLabel";
            this.bidPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bidPriceLabel.Size = new System.Drawing.Size(34, 14);
            this.bidPriceLabel.TabIndex = 6;
            this.bidPriceLabel.Text = "00.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label2.Size = new System.Drawing.Size(9, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "|";
            // 
            // askLabel
            // 
            this.askLabel.AutoSize = true;
            this.askLabel.Location = new System.Drawing.Point(260, 3);
            this.askLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.askLabel.Name = "askLabel";
            this.askLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.askLabel.Size = new System.Drawing.Size(25, 14);
            this.askLabel.TabIndex = 8;
            this.askLabel.Text = "Ask";
            // 
            // askPriceLabel
            // 
            this.askPriceLabel.AutoSize = true;
            this.askPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "AskPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.askPriceLabel.Location = new System.Drawing.Point(285, 3);
            this.askPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.askPriceLabel.Name = "askPriceLabel";
            this.askPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.askPriceLabel.Size = new System.Drawing.Size(34, 14);
            this.askPriceLabel.TabIndex = 9;
            this.askPriceLabel.Text = "00.00";
            // 
            // actionControl
            // 
            this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.orderBindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.actionControl.Location = new System.Drawing.Point(120, 16);
            this.actionControl.Name = "actionControl";
            this.actionControl.Size = new System.Drawing.Size(130, 21);
            this.actionControl.TabIndex = 3;
            this.actionControl.ActionChanged += new System.EventHandler(this.actionControl_ActionChanged);
            // 
            // MultiLegOrderItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.quantityTextBox);
            this.Controls.Add(this.actionControl);
            this.Controls.Add(this.symbolTextBox);
            this.Controls.Add(this.actionLabel);
            this.Controls.Add(this.symbolLabel);
            this.Name = "MultiLegOrderItem";
            this.Size = new System.Drawing.Size(370, 60);
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quoteBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private Quote quote;
		// Counts the lookups; only the reply to the latest one is taken.
		private int quoteRequest;

		/// <summary>
		/// Rebinds the order source so it holds only the new Order, which lets the symbol, action
		/// and quantity boxes show its fields. It then fetches a quote for the symbol now in the
		/// box before the base notification runs.
		/// </summary>
		protected override void OnOrderChanged(EventArgs e) {
			Order order = Order;

			this.orderBindingSource.Clear();
			this.orderBindingSource.Add(order);

			GetQuote();

			base.OnOrderChanged(e);
		}

		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Symbol {
			get {
				return symbolTextBox.Text;
			}
			set {
				// Only a different value starts a lookup. This setter raises no SymbolChanged;
				// that event comes only from validating the text box.
				if (symbolTextBox.Text != value) {
					symbolTextBox.Text = value;
					GetQuote();
				}
			}
		}

		public event EventHandler SymbolChanged;
		protected void OnSymbolChanged(EventArgs e) {
			if (SymbolChanged != null)
				SymbolChanged(this, e);
		}

		/// <summary>
		/// Runs after the symbol box validates, so typing alone starts no lookup. The quote is
		/// requested before listeners hear of the change.
		/// </summary>
		private void symbolTextBox_Validated(object sender, EventArgs e) {
			GetQuote();

			OnSymbolChanged(e);
		}

		/// <summary>
		/// Releases the reference held on the previous quote and hides the quote panel before
		/// asking for a new one, so stale prices are never shown while the lookup runs. A reply to
		/// an earlier lookup, or one that arrives after Dispose, is dropped.
		/// </summary>
		private void GetQuote() {
			if (quote != null) {
				quote.RemoveReference(this);
				quote = null;
			}

			flowLayoutPanel.Visible = false;
			quoteBindingSource.Clear();

			if (symbolTextBox.Text != null) {
				// Example: lookups 1 and 2 start in turn. If the reply to 1 arrives after 2 began,
				// its captured request is 1 while quoteRequest is 2, so that reply is dropped.
				int request = ++quoteRequest;
				quoteManager.GetQuoteAsync(symbolTextBox.Text, delegate(object sender, QuoteEventArgs e) {
					if (request == quoteRequest && !IsDisposed) {
						quoteManager_GetQuoteCompleted(sender, e);
					}
				});
			}
		}

		/// <summary>
		/// The latest completed lookup is kept and referenced, found or not, so GetQuote and Dispose
		/// can release it later; only a found quote is bound and shown.
		/// </summary>
		private void quoteManager_GetQuoteCompleted(object sender, QuoteEventArgs e) {
			quote = e.Quote;
			quote.AddReference(this);
			// A not-found result leaves the price strip hidden and its binding source empty, as
			// GetQuote left them.
			if (quote.Status == QuoteStatus.Found) {
				quoteBindingSource.Add(quote);
				flowLayoutPanel.Visible = true;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(true)]
		public OrderAction Action {
			get {
				return actionControl.Action;
			}
			set {
				actionControl.Action = value;
			}
		}

		public event EventHandler ActionChanged;
		protected void OnActionChanged(EventArgs e) {
			if (ActionChanged != null)
				ActionChanged(this, e);
		}

		/// <summary>
		/// Relays the inner control's event so that listeners see this item as the sender.
		/// </summary>
		private void actionControl_ActionChanged(object sender, EventArgs e) {
			OnActionChanged(e);
		}

		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Quantity {
			get {
				double quantity;
				// Text that does not parse yields 0, because TryParse sets the out value to zero
				// on failure. Both the getter and the setter use the current culture.
				double.TryParse(quantityTextBox.Text, out quantity);
				return quantity;
			}
			set {
				quantityTextBox.Text = value.ToString();
			}
		}

		public event EventHandler QuantityChanged;
		protected void OnQuantityChanged(EventArgs e) {
			if (QuantityChanged != null)
				QuantityChanged(this, e);
		}

		private void quantityTextBox_Validated(object sender, EventArgs e) {
			OnQuantityChanged(e);
		}

		private SecurityType securityType;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(true)]
		public SecurityType SecurityType {
			get {
				return securityType;
			}
			set {
				// The caption is rebuilt only on a change. The localized type name and a space go
				// before Resources.Symbol; None or a null name leaves plain Resources.Symbol. The
				// action control receives the same type.
				if (securityType != value) {
					securityType = value;
					StringBuilder sb = new StringBuilder();
					if (securityType != SecurityType.None) {
						string name = Utils.GetLocalizedString(value);
						if (name != null) {
							sb.Append(name);
							sb.Append(' ');
						}
					}
					sb.Append(Resources.Symbol);
					symbolLabel.Text = sb.ToString();
					actionControl.SecurityType = value;
				}
			}
		}

		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public StrategyType StrategyType {
			get {
				return actionControl.StrategyType;
			}
			set {
				actionControl.StrategyType = value;
			}
		}
	}
}
