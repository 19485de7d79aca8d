using System.Drawing;
using System.Windows.Forms;
using SyreLor.OrderEntry.Properties;

namespace SyreLor.OrderEntry.Controls
{
	/// <summary>
	/// Shows an order for a last look: OK places it, Retry goes back to change it, Cancel
	/// abandons it.
	/// </summary>
	public class OrderPreviewForm : Form, IOrderControl
	{
		private Button acceptButton;
		private Button changeButton;
		private Button cancelButton;
		private OrderControl orderControl;
		private Order order;

		public OrderPreviewForm()
		{
			InitializeComponent();
		}

		public Order Order
		{
			get { return order; }
			set
			{
				if( value != null && order != value )
				{
					order = value;
					if( orderControl != null )
					{
						this.Controls.Remove( this.orderControl );
						orderControl.Dispose();
						orderControl = null;
					}
					orderControl = OrderControlFactory.GetOrderPreview( order );
					orderControl.Location = new Point( this.Padding.Left, this.Padding.Top );
					this.Controls.Add( orderControl );
					Size c = orderControl.Size;
					c.Height += ( this.acceptButton.Height + this.Padding.Top
								   + this.Padding.Bottom * 2 );
					c.Width += ( this.Padding.Left + this.Padding.Right );
					ClientSize = c;
					this.Text = orderControl.Text + ' ' + Resources.Preview;
				}
			}
		}

		private void InitializeComponent()
		{
			this.acceptButton = new System.Windows.Forms.Button();
			this.changeButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// acceptButton
			// 
			this.acceptButton.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Right ) ) );
			this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.acceptButton.Location = new System.Drawing.Point( 300, 144 );
			this.acceptButton.Name = "acceptButton";
			this.acceptButton.Size = new System.Drawing.Size( 88, 23 );
			this.acceptButton.TabIndex = 1;
			this.acceptButton.Text = "Place >>";
			this.acceptButton.UseVisualStyleBackColor = true;
			// 
			// changeButton
			// 
			this.changeButton.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Left ) ) );
			this.changeButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.changeButton.Location = new System.Drawing.Point( 72, 144 );
			this.changeButton.Name = "changeButton";
			this.changeButton.Size = new System.Drawing.Size( 75, 23 );
			this.changeButton.TabIndex = 3;
			this.changeButton.Text = "<< Change";
			this.changeButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ( (AnchorStyles)( ( AnchorStyles.Bottom | AnchorStyles.Left ) ) );
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point( 6, 144 );
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size( 60, 23 );
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// OrderPreviewForm
			// 
			this.AcceptButton = this.acceptButton;
			this.CancelButton = this.cancelButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 394, 173 );
			this.Controls.Add( this.acceptButton );
			this.Controls.Add( this.changeButton );
			this.Controls.Add( this.cancelButton );
			this.FormBorderStyle = ( (FormBorderStyle)( System.Windows.Forms.FormBorderStyle.FixedDialog ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OrderPreviewForm";
			this.Padding = new Padding( 6 );
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Order Preview";
			this.ResumeLayout( false );
		}
	}
}
