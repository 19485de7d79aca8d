/*
 * Dialog showing a placed order, with an OK button returning DialogResult.OK.
 */
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
	public partial class OrderCompleteForm : Form, IOrderControl
	{
		public OrderCompleteForm()
		{
			InitializeComponent();
		}
	}
}
