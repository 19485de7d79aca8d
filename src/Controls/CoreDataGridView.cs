/*
 * A DataGridView with double buffering on, where a right-click on a data cell first makes it the
 * current cell. Base handling then runs as usual.
 */
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	public class CoreDataGridView : DataGridView
	{
		private System.ComponentModel.IContainer components;

		public CoreDataGridView()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
		}

		/// <summary>
		/// Uses MouseButtons.Right to select the right-clicked cell.
		/// </summary>
		protected override void OnCellMouseDown( DataGridViewCellMouseEventArgs e )
		{
			// Header clicks have a row or column index of -1 and are skipped.
			if( e.Button == MouseButtons.Right &&
				e.ColumnIndex >= 0 && e.RowIndex >= 0 )
				CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
			base.OnCellMouseDown( e );
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
