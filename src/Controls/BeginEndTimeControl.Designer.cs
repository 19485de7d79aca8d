using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	partial class BeginEndTimeControl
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBox = new System.Windows.Forms.CheckBox();
			this.beginTimeControl = new OrderTimeControl();
			this.label = new System.Windows.Forms.Label();
			this.endTimeControl = new OrderTimeControl();
			this.SuspendLayout();
			// 
			// checkBox
			// 
			this.checkBox.AutoSize = true;
			this.checkBox.Location = new System.Drawing.Point( 0, 4 );
			this.checkBox.Name = "checkBox";
			this.checkBox.Size = new System.Drawing.Size( 15, 14 );
			this.checkBox.TabIndex = 0;
			this.checkBox.UseVisualStyleBackColor = true;
			this.checkBox.CheckedChanged += new System.EventHandler( this.checkBox_CheckedChanged );
			// 
			// beginTimeControl
			// 
			this.beginTimeControl.Enabled = false;
			this.beginTimeControl.Location = new System.Drawing.Point( 20, 0 );
			this.beginTimeControl.Name = "beginTimeControl";
			this.beginTimeControl.Size = new System.Drawing.Size( 83, 21 );
			this.beginTimeControl.TabIndex = 1;
			this.beginTimeControl.TimeChanged += new System.EventHandler( this.OnBeginTimeChanged );
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point( 106, 4 );
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size( 16, 13 );
			this.label.TabIndex = 2;
			this.label.Text = "to";
			// 
			// endTimeControl
			// 
			this.endTimeControl.Enabled = false;
			this.endTimeControl.Location = new System.Drawing.Point( 126, 0 );
			this.endTimeControl.Name = "endTimeControl";
			this.endTimeControl.Size = new System.Drawing.Size( 83, 21 );
			this.endTimeControl.TabIndex = 3;
			this.endTimeControl.TimeChanged += new System.EventHandler( this.OnEndTimeChanged );
			// 
			// BeginEndTimeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.endTimeControl );
			this.Controls.Add( this.label );
			this.Controls.Add( this.beginTimeControl );
			this.Controls.Add( this.checkBox );
			this.Name = "BeginEndTimeControl";
			this.Size = new System.Drawing.Size( 210, 22 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		private OrderTimeControl beginTimeControl;
		private CheckBox checkBox;
		private Label label;
		private OrderTimeControl endTimeControl;

		#endregion
	}
}
