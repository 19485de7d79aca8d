using System.Globalization;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Read-only summary of a placed order: the broker's order ID, the time it was placed and its
    /// status, then the terms as the preview shows them.
    /// </summary>
    public class OrderCompletedControl : OrderPreviewControl
    {
        protected override void AddRows(Order order)
        {
            AddRow("Order ID", order.OrderID.ToString(CultureInfo.CurrentCulture));
            AddRow("Date", order.InsertDate.ToString(CultureInfo.CurrentCulture));
            AddRow("Status", Utils.GetLocalizedString(order.Status));
            base.AddRows(order);
        }
    }
}
