using System.Windows.Forms;
using SyreLor.OrderEntry.Properties;

namespace SyreLor.OrderEntry.Controls
{
	/// <summary>
	/// Shows an order for a last look: OK places it, Retry goes back to change it, Cancel
	/// abandons it.
	/// </summary>
	public class OrderPreviewForm : OrderForm
	{
		private Button changeButton;

		public OrderPreviewForm()
		{
			InitializeComponent();
		}

		protected override OrderControl CreateOrderControl( Order order )
		{
			return OrderControlFactory.GetOrderPreview( order );
		}

		protected override string TitleOf( OrderControl control )
		{
			return control.Text + ' ' + Resources.Preview;
		}

		private void InitializeComponent()
		{
			this.changeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// acceptButton
			// 
			this.acceptButton.Text = "Place >>";
			// 
			// changeButton
			// 
			this.changeButton.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Left ) ) );
			this.changeButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
			// Beside Cancel, which mono has already scaled by the time this runs.
			this.changeButton.Location = new System.Drawing.Point( this.cancelButton.Right + 6, this.cancelButton.Top );
			this.changeButton.Name = "changeButton";
			this.changeButton.Size = new System.Drawing.Size( this.cancelButton.Width * 5 / 4, this.cancelButton.Height );
			this.changeButton.TabIndex = 3;
			this.changeButton.Text = "<< Change";
			this.changeButton.UseVisualStyleBackColor = true;
			// 
			// OrderPreviewForm
			// 
			this.Controls.Add( this.changeButton );
			this.Name = "OrderPreviewForm";
			this.Text = "Order Preview";
			this.ResumeLayout( false );
		}
	}
}
