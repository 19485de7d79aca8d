using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    public class QuoteControl : UserControl
    {
    }
}
