using System.ComponentModel;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>A control or form that shows one order.</summary>
    public interface IOrderControl
    {
        Order Order { get; set; }
    }

    /// <summary>A control or form that shows a list of orders.</summary>
    public interface IMultiOrderControl
    {
        BindingList<Order> Orders { get; set; }
    }

    /// <summary>A control that edits the legs of a multi-leg order.</summary>
    public interface IMultiLegOrderControl
    {
        StrategyType StrategyType { get; set; }
        MultiLegOrder Order { get; set; }
    }
}
