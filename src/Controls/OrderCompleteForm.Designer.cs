using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLor.OrderEntry.Controls;
using SyreLor.OrderEntry.Properties;

namespace SyreLor.OrderEntry.Controls
{
	partial class OrderCompleteForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.acceptButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// acceptButton
			// 
			this.acceptButton.Anchor = ( (AnchorStyles)( System.Windows.Forms.AnchorStyles.Bottom ) );
			this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.acceptButton.Location = new System.Drawing.Point( 167, 144 );
			this.acceptButton.Name = "acceptButton";
			this.acceptButton.Size = new System.Drawing.Size( 60, 23 );
			this.acceptButton.TabIndex = 1;
			this.acceptButton.Text = "OK";
			this.acceptButton.UseVisualStyleBackColor = true;
			this.AcceptButton = this.acceptButton;
			// 
			// OrderCompleteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size( 394, 173 );
			this.Controls.Add( this.acceptButton );
			this.FormBorderStyle = ( (FormBorderStyle)( System.Windows.Forms.FormBorderStyle.FixedDialog ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OrderCompleteForm";
			this.Padding = new Padding( 6 );
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Order Placed";
			this.ResumeLayout( false );
		}
		#endregion

		private Button acceptButton;
		Order order;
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
					orderControl = OrderControlFactory.GetOrderResult( order );
					orderControl.Location = new Point(
						this.Padding.Left, this.Padding.Top );
					this.Controls.Add( orderControl );
					Size c = orderControl.Size;
					c.Height += ( this.acceptButton.Height + this.Padding.Top
								   + this.Padding.Bottom * 2 );
					c.Width += ( this.Padding.Left + this.Padding.Right );
					ClientSize = c;
					this.Text = orderControl.Text + ' ' +
						Resources.Placed;
				}
			}
		}

		private OrderControl orderControl;
	}
}
