using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	partial class OrderSymbolControl
	{
		private IContainer components = null;
		private FlowLayoutPanel flowLayoutPanel;
		private TextBox symbolTextBox;
		private Label lastPriceLabel;
		private Label bidPriceLabel;
		private Label askPriceLabel;
		private BindingSource bindingSource;
		private Label lastLabel;
		private Label bidLabel;
		private Label askLabel;
		private Label label1;
		private Label label2;
		/// <summary>
		/// Taken from ServiceManager in the constructor; every quote lookup goes through it.
		/// </summary>
		private QuoteManager quoteManager;
		/// <summary>
		/// The quote this control currently holds a reference to, or null before the first lookup.
		/// </summary>
		private Quote quote;
		/// <summary>
		/// Counts the lookups; only the reply to the latest one is taken.
		/// </summary>
		private int quoteRequest;

		private void InitializeComponent()
		{
			this.components = new Container();
			this.flowLayoutPanel = new FlowLayoutPanel();
			this.symbolTextBox = new TextBox();
			this.lastLabel = new Label();
			this.lastPriceLabel = new Label();
			this.bindingSource = new BindingSource(this.components);
			this.label1 = new Label();
			this.bidLabel = new Label();
			this.bidPriceLabel = new Label();
			this.label2 = new Label();
			this.askLabel = new Label();
			this.askPriceLabel = new Label();
			this.flowLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.flowLayoutPanel.Controls.Add(this.lastLabel);
			this.flowLayoutPanel.Controls.Add(this.lastPriceLabel);
			this.flowLayoutPanel.Controls.Add(this.label1);
			this.flowLayoutPanel.Controls.Add(this.bidLabel);
			this.flowLayoutPanel.Controls.Add(this.bidPriceLabel);
			this.flowLayoutPanel.Controls.Add(this.label2);
			this.flowLayoutPanel.Controls.Add(this.askLabel);
			this.flowLayoutPanel.Controls.Add(this.askPriceLabel);
			this.flowLayoutPanel.Location = new Point(106, 0);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new Size(294, 20);
			this.flowLayoutPanel.TabIndex = 0;
			this.flowLayoutPanel.Visible = false;
			this.flowLayoutPanel.WrapContents = false;
			// 
			// symbolTextBox
			// 
			this.symbolTextBox.Location = new Point(0, 0);
			this.symbolTextBox.Margin = new Padding(0, 0, 3, 0);
			this.symbolTextBox.Name = "symbolTextBox";
			this.symbolTextBox.Size = new Size(100, 20);
			this.symbolTextBox.TabIndex = 1;
			this.symbolTextBox.Validated += new EventHandler(this.symbolTextBox_Validated);
			// 
			// lastLabel
			// 
			this.lastLabel.AutoSize = true;
			this.lastLabel.Location = new Point(0, 3);
			this.lastLabel.Margin = new Padding(0, 3, 0, 3);
			this.lastLabel.Name = "lastLabel";
			this.lastLabel.Padding = new Padding(0, 1, 0, 0);
			this.lastLabel.Size = new Size(27, 14);
			this.lastLabel.TabIndex = 7;
			this.lastLabel.Text = "Last";
			// 
			// lastPriceLabel
			// 
			this.lastPriceLabel.AutoSize = true;
			this.lastPriceLabel.DataBindings.Add(new Binding("Text", this.bindingSource, "LastPrice", true, DataSourceUpdateMode.Never, null, "N2"));
			this.lastPriceLabel.Location = new Point(27, 3);
			this.lastPriceLabel.Margin = new Padding(0, 3, 0, 3);
			this.lastPriceLabel.Name = "lastPriceLabel";
			this.lastPriceLabel.Padding = new Padding(0, 1, 0, 0);
			this.lastPriceLabel.Size = new Size(34, 14);
			this.lastPriceLabel.TabIndex = 2;
			this.lastPriceLabel.Text = "00.00";
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(SyreLor.OrderEntry.Quote);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(61, 3);
			this.label1.Margin = new Padding(0, 3, 0, 3);
			this.label1.Name = "label1";
			this.label1.Padding = new Padding(0, 1, 0, 0);
			this.label1.Size = new Size(9, 14);
			this.label1.TabIndex = 10;
			this.label1.Text = "|";
			// 
			// bidLabel
			// 
			this.bidLabel.AutoSize = true;
			this.bidLabel.Location = new Point(70, 3);
			this.bidLabel.Margin = new Padding(0, 3, 0, 3);
			this.bidLabel.Name = "bidLabel";
			this.bidLabel.Padding = new Padding(0, 1, 0, 0);
			this.bidLabel.Size = new Size(22, 14);
			this.bidLabel.TabIndex = 8;
			this.bidLabel.Text = "Bid";
			// 
			// bidPriceLabel
			// 
			this.bidPriceLabel.AutoSize = true;
			this.bidPriceLabel.DataBindings.Add(new Binding("Text", this.bindingSource, "BidPrice", true, DataSourceUpdateMode.Never, null, "N2"));
			this.bidPriceLabel.Location = new Point(92, 3);
			this.bidPriceLabel.Margin = new Padding(0, 3, 0, 3);
			this.bidPriceLabel.Name = "bidPriceLabel";
			this.bidPriceLabel.Padding = new Padding(0, 1, 0, 0);
			this.bidPriceLabel.Size = new Size(34, 14);
			this.bidPriceLabel.TabIndex = 3;
			this.bidPriceLabel.Text = "00.00";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(126, 3);
			this.label2.Margin = new Padding(0, 3, 0, 3);
			this.label2.Name = "label2";
			this.label2.Padding = new Padding(0, 1, 0, 0);
			this.label2.Size = new Size(9, 14);
			this.label2.TabIndex = 11;
			this.label2.Text = "|";
			// 
			// askLabel
			// 
			this.askLabel.AutoSize = true;
			this.askLabel.Location = new Point(135, 3);
			this.askLabel.Margin = new Padding(0, 3, 0, 3);
			this.askLabel.Name = "askLabel";
			this.askLabel.Padding = new Padding(0, 1, 0, 0);
			this.askLabel.Size = new Size(25, 14);
			this.askLabel.TabIndex = 9;
			this.askLabel.Text = "Ask";
			// 
			// askPriceLabel
			// 
			this.askPriceLabel.AutoSize = true;
			this.askPriceLabel.DataBindings.Add(new Binding("Text", this.bindingSource, "AskPrice", true, DataSourceUpdateMode.Never, null, "N2"));
			this.askPriceLabel.Location = new Point(160, 3);
			this.askPriceLabel.Margin = new Padding(0, 3, 0, 3);
			this.askPriceLabel.Name = "askPriceLabel";
			this.askPriceLabel.Padding = new Padding(0, 1, 0, 0);
			this.askPriceLabel.Size = new Size(34, 14);
			this.askPriceLabel.TabIndex = 4;
			this.askPriceLabel.Text = "00.00";
			// 
			// OrderSymbolControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.symbolTextBox);
			this.Controls.Add(this.flowLayoutPanel);
			this.Name = "OrderSymbolControl";
			this.Size = new Size(400, 20);
			this.flowLayoutPanel.ResumeLayout(false);
			this.flowLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
