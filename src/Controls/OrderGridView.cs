using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Displays a read-only grid of orders
    /// </summary>
    public partial class OrderGridView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the OrderGridView class
        /// </summary>
        public OrderGridView()
        {
            // The designer turns AutoGenerateColumns off, so only the Order properties listed
            // there are shown.
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the orders shown, such as an OrderList.
        /// </summary>
        public object DataSource
        {
            get { return bindingSource.DataSource; }
            set { bindingSource.DataSource = value; }
        }
    }
}
