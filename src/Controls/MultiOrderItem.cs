using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
  public partial class MultiOrderItem : OrderControl
  {
    private QuoteManager quoteManager;
    private Quote quote;
    // Counts the lookups; only the reply to the latest one is taken.
    private int quoteRequest;
    private int orderNumber;
    
    /// <summary>
    /// Requires ServiceManager.Instance to be initialised before construction, including at design
    /// time.
    /// </summary>
    public MultiOrderItem()
    {
      this.InitializeComponent();
      this.quoteManager = ServiceManager.Instance.QuoteManager;
    }
    
    public int OrderNumber 
    {
      get { return this.orderNumber; }
      set 
      { 
        // Skips relabelling when the number is unchanged, so setting the same value costs nothing.
        if (this.orderNumber != value)
        {
          this.orderNumber = value;
          this.SetOrderLabel();
        }
      }
    }

    private void SetOrderLabel()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("Order #");
      sb.Append(this.orderNumber.ToString());

      Order order = this.Order;
      // A new order shows only its number, e.g. "Order #3"; any other status adds the id, e.g.
      // "Order #3 has been Placed - 1042".
      if (order != null && order.Status != OrderStatus.Pending)
      {
        sb.Append(" has been Placed - ");
        sb.Append(order.OrderID.ToString());
      }

      this.orderLabel.Text = sb.ToString();
    }

    protected override void OnOrderChanged(EventArgs e)
    {
      Order order = this.Order;

      // Refresh the binding
      this.orderBindingSource.Clear();
      // The binding source holds exactly one order; clearing first keeps the bound controls on the
      // new order instead of the previous one.
      this.orderBindingSource.Add(order);

      // Update the order label
      this.SetOrderLabel();
 
      // Reset the quote indicator; a reply still pending for the previous lookup is dropped
      this.quoteRequest++;
      if(this.quote != null)
      {
        this.quote.RemoveReference(this);
        this.quote = null;
      }
      this.symbLabel.Visible = false;
      this.descLabel.Visible = false;
      this.flowLayoutPanel.Visible = false;
      this.quoteBindingSource.Clear();

      // Dereferences order without a null check, so the Order property must be set before this
      // runs.
      if (order.Status == OrderStatus.Pending)
      {
        // Get new Quote binding
        if (order.Symbol != null)
        {
          this.GetQuoteAsync(order.Symbol);
        }

        // Set to maximum height
        this.Enabled = true;
        this.removeButton.Visible = true;
        // Maximum height (95) leaves room for the quote row; minimum height (72) hides it for
        // placed orders.
        this.Height = this.MaximumSize.Height;
      }
      else
      {
        // Set to minimum height
        this.Enabled = false;
        this.removeButton.Visible = false;
        this.Height = this.MinimumSize.Height;
      }

      base.OnOrderChanged(e);
    }

    private void symbolTextBox_Validated(object sender, EventArgs e)
    {
      // Reset the quote indicator; a reply still pending for the previous lookup is dropped
      this.quoteRequest++;
      if (this.quote != null)
      {
        this.quote.RemoveReference(this);
        this.quote = null;
      }
      this.symbLabel.Visible = false;
      this.descLabel.Visible = false;
      this.flowLayoutPanel.Visible = false;
      this.quoteBindingSource.Clear();

      // Requests a quote even for an empty symbol.
      this.GetQuoteAsync(this.symbolTextBox.Text);
    }

    /// <summary>
    /// Only the reply to the latest lookup is taken, and none after Dispose, so an earlier reply is
    /// neither shown for the new symbol nor left holding a reference.
    /// </summary>
    private void GetQuoteAsync(string symbol)
    {
      int request = this.quoteRequest;
      this.quoteManager.GetQuoteAsync(symbol, delegate(object sender, QuoteEventArgs e)
      {
        if (request == this.quoteRequest && !this.IsDisposed)
        {
          this.quoteManager_GetQuoteCompleted(sender, e);
        }
      });
    }

    private void quoteManager_GetQuoteCompleted(object sender, QuoteEventArgs e)
    {
      this.quote = e.Quote;
      // Every AddReference here is matched by RemoveReference on symbol change, order change or
      // dispose; a skipped release keeps this control referenced by the quote.
      this.quote.AddReference(this);

      // Only add the Quote to the binding if it was found
      if (this.quote.Status == QuoteStatus.Found)
      {
        this.quoteBindingSource.Add(this.quote);

        // Enable the Quote indicator
        this.symbLabel.Visible = true;
        this.descLabel.Visible = true;
        this.flowLayoutPanel.Visible = true;        
      }
    }

    public event EventHandler RemoveButtonClicked;

    protected void OnRemoveButtonClicked(EventArgs e)
    {
      if (this.RemoveButtonClicked != null)
        this.RemoveButtonClicked(this, e);
    }

    private void removeButton_Click(object sender, EventArgs e)
    {
      this.OnRemoveButtonClicked(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      // Clear the quote reference to prevent memory leaks
      if (disposing && this.quote != null)
      {
        this.quote.RemoveReference(this);
      }
      
      base.Dispose(disposing);
    }
  }
}
