using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	/// <summary>
	/// Order ticket: hosts the editor that OrderControlFactory picks for the order. OK goes on to
	/// the preview, Cancel abandons the order. The form is reused; setting another order swaps the
	/// editor.
	/// </summary>
	public class OrderForm : Form, IOrderControl
	{
		protected Button acceptButton;
		protected Button cancelButton;
		private OrderControl orderControl;
		private Order order;

		public OrderForm()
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
					orderControl = CreateOrderControl( order );
					orderControl.Location = new Point( this.Padding.Left, this.Padding.Top );
					this.Controls.Add( orderControl );
					Size c = orderControl.Size;
					c.Height += ( this.acceptButton.Height + this.Padding.Top
								   + this.Padding.Bottom * 2 );
					c.Width += ( this.Padding.Left + this.Padding.Right );
					ClientSize = c;
					this.Text = TitleOf( orderControl );
				}
			}
		}

		/// <summary>The control that shows the order: here its editor.</summary>
		protected virtual OrderControl CreateOrderControl( Order order )
		{
			return OrderControlFactory.GetOrderControl( order );
		}

		protected virtual string TitleOf( OrderControl control )
		{
			return control.Text;
		}

		/// <summary>
		/// Moving the focus to the button validates the editor that had it, so a price or
		/// quantity still being typed reaches the order also when OK is pressed with Enter.
		/// </summary>
		private void acceptButton_Click( object sender, EventArgs e )
		{
			this.acceptButton.Focus();
		}

		private void InitializeComponent()
		{
			this.acceptButton = new System.Windows.Forms.Button();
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
			this.acceptButton.Text = "Preview >>";
			this.acceptButton.UseVisualStyleBackColor = true;
			this.acceptButton.Click += new System.EventHandler( this.acceptButton_Click );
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
			// OrderForm
			// 
			this.AcceptButton = this.acceptButton;
			this.CancelButton = this.cancelButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 394, 173 );
			this.Controls.Add( this.acceptButton );
			this.Controls.Add( this.cancelButton );
			this.FormBorderStyle = ( (FormBorderStyle)( System.Windows.Forms.FormBorderStyle.FixedDialog ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OrderForm";
			this.Padding = new Padding( 6 );
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Order";
			this.ResumeLayout( false );
		}
	}
}
