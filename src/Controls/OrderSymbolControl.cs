/*
 * Lets the user enter a symbol and shows its last, bid and ask prices. Setting Symbol or leaving
 * the text box starts an asynchronous quote lookup, and a found quote is bound into the price
 * labels. The control holds a reference on the quote it shows until the next lookup or Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	[DefaultBindingProperty("Symbol")]
	public partial class OrderSymbolControl : UserControl
	{
		public OrderSymbolControl()
		{
			InitializeComponent();

			this.quoteManager = ServiceManager.Instance.QuoteManager;
		}

		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Symbol
		{
			get
			{
				return this.symbolTextBox.Text;
			}
			set
			{
				// The check keeps an unchanged value from starting another lookup.
				if (this.symbolTextBox.Text != value)
				{
					this.symbolTextBox.Text = value;
					this.GetQuote();
				}
			}
		}

		public event EventHandler SymbolChanged;

		protected void OnSymbolChanged(EventArgs e)
		{
			if (this.SymbolChanged != null)
			{
				this.SymbolChanged(this, e);
			}
		}

		private void symbolTextBox_Validated(object sender, EventArgs e)
		{
			this.GetQuote();
			// Only user edits raise SymbolChanged; the Symbol setter looks up a quote without
			// raising it.
			this.OnSymbolChanged(e);
		}

		private void GetQuote()
		{
			// The previous quote is released and its prices hidden, so nothing stale shows while
			// the next reply is pending.
			if (this.quote != null)
			{
				this.quote.RemoveReference(this);
				this.quote = null;
			}

			this.flowLayoutPanel.Visible = false;
			this.bindingSource.Clear();

			// A reply to an earlier lookup, or one that arrives after Dispose, is dropped, so it is
			// neither shown under the new symbol nor left holding a reference.
			int request = ++this.quoteRequest;
			this.quoteManager.GetQuoteAsync(
				this.symbolTextBox.Text, delegate(object sender, QuoteEventArgs e)
				{
					if (request == this.quoteRequest && !this.IsDisposed)
					{
						this.quoteManager_GetQuoteCompleted(sender, e);
					}
				});
		}

		private void quoteManager_GetQuoteCompleted(
			object sender, QuoteEventArgs e)
		{
			this.quote = e.Quote;
			// The reference is taken even when the quote was not found, so GetQuote or Dispose
			// releases it either way.
			this.quote.AddReference(this);

			if (this.quote.Status == QuoteStatus.Found)
			{
				this.bindingSource.Add(this.quote);

				this.flowLayoutPanel.Visible = true;
			}
		}

		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				if (this.quote != null)
				{
					this.quote.RemoveReference(this);
				}
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
