using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    public class AccountProfileControl : UserControl
    {
    }
}
