using System;

namespace SyreLor.OrderEntry
{
    /// <summary>Raised when a session starts or ends.</summary>
    public delegate void SessionEventHandler(object sender, SessionEventArgs e);

    /// <summary>Shows one order (OrderManager queues it onto the UI thread).</summary>
    public delegate void ShowOrderDelegate(Order order);

    /// <summary>Shows several orders (OrderManager queues them onto the UI thread).</summary>
    public delegate void ShowOrdersDelegate(System.Collections.Generic.List<Order> orders);

    /// <summary>
    /// An object that counts who uses it, so that only objects in use are kept up to date.
    /// </summary>
    public interface IReferencable
    {
        void AddReference(Object obj);
        void RemoveReference(Object obj);
        int ReferenceCount { get; }
        bool IsReferenced { get; }
    }

    /// <summary>The outcome of a call to the broker.</summary>
    public interface IResult
    {
        string ErrorMessage { get; }
        ResultCode ResultCode { get; }
    }
}
