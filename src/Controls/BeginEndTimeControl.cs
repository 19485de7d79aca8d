/*
 * Pairs a check box with begin and end time pickers and exposes them as one bindable control.
 * Checking the box enables both pickers, and unchecking disables them. Each picker's TimeChanged
 * is re-raised as BeginTimeChanged or EndTimeChanged with this control as sender. The time
 * properties read and write the pickers directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	public partial class BeginEndTimeControl : UserControl
	{
		public BeginEndTimeControl()
		{
			InitializeComponent();
			// Default range is today 9:30 (9.5 hours) to 16:00; the pickers start disabled until
			// UseTime is set.
			beginTimeControl.Time = DateTime.Today.AddHours( 9.5 );
			endTimeControl.Time = DateTime.Today.AddHours( 16 );
		}

		/// <summary>
		/// Hidden from designer serialization, so the constructor's state is the starting value.
		/// </summary>
		[Bindable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool UseTime
		{
			get { return checkBox.Checked; }
			set { checkBox.Checked = value; }
		}

		public event EventHandler UseTimeChanged;
		protected void OnUseTimeChanged( EventArgs e )
		{
			if( UseTimeChanged != null )
				UseTimeChanged( this, e );
		}

		private void checkBox_CheckedChanged( object sender, EventArgs e )
		{
			// Subscribers run before the pickers' Enabled state is updated.
			OnUseTimeChanged( e );
			beginTimeControl.Enabled = checkBox.Checked;
			endTimeControl.Enabled = checkBox.Checked;
		}

		[Bindable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public DateTime BeginTime
		{
			get { return beginTimeControl.Time; }
			set { beginTimeControl.Time = value; }
		}

		public event EventHandler BeginTimeChanged;
		/// <summary>
		/// Wired to the begin picker's TimeChanged; the sender is replaced by this control.
		/// </summary>
		protected void OnBeginTimeChanged( object sender, EventArgs e )
		{
			if( BeginTimeChanged != null )
				BeginTimeChanged( this, e );
		}

		[Bindable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public DateTime EndTime
		{
			get { return endTimeControl.Time; }
			set { endTimeControl.Time = value; }
		}

		public event EventHandler EndTimeChanged;
		protected void OnEndTimeChanged( object sender, EventArgs e )
		{
			if( EndTimeChanged != null )
				EndTimeChanged( this, e );
		}
	}
}
