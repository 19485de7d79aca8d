using System;
using System.Collections.Generic;

namespace SyreLor.OrderEntry {
  /// <summary>
  /// Base for order services; subclasses report async results by calling OnGetOrdersCompleted.
  /// </summary>
  public abstract class OrderService {

    #region Methods

    /// <summary>Places an order with the service.</summary>
    /// <param name="order">The order to place.</param>
    /// <returns>True of the order was placed; otherwise, false.</returns>
    public abstract bool PlaceOrder(Order order);

    /// <summary>Places a multi-leg order with the service.</summary>
    /// <param name="order">The order to place.</param>
    /// <returns>True of the order was placed; otherwise, false.</returns>
    public abstract bool PlaceOrder(MultiLegOrder order);

    /// <summary>Gets a list of orders from the service.</summary>
    /// <returns>A list of orders.</returns>
    public abstract IList<Order> GetOrders();

    /// <summary>Gets a list of orders from the service without blocking.</summary>
    /// <remarks>Results are returned through events.</remarks>
    public abstract void GetOrdersAsync();

    /// <summary>Gets the orders from the service that meet the specified criteria.</summary>
    /// <param name="orderStatus">The status of the orders to get.</param>
    /// <param name="securityType">The type of security to get orders for.</param>
    /// <param name="dateRange">The range of dates to get orders for.</param>
    /// <returns>A list of orders that meet the specified criteria.</returns>
    public abstract IList<Order> GetOrders(OrderStatus orderStatus, SecurityType securityType,
      DateRange dateRange);

    /// <summary>Gets, without blocking, the orders from the service that meet the specified criteria.</summary>
    /// <param name="orderStatus">The status of the orders to get.</param>
    /// <param name="securityType">The type of security to get orders for.</param>
    /// <param name="dateRange">The range of dates to get orders for.</param>
    /// <remarks>Results are returned through events.</remarks>
    public abstract void GetOrdersAsync(OrderStatus orderStatus, SecurityType securityType,
      DateRange dateRange);

    /// <summary>Raised when a call to get orders has completed.</summary>
    public event EventHandler<OrderListEventArgs> GetOrdersCompleted;

    /// <summary>Raises the GetOrdersCompleted event.</summary>
    /// <param name="e">An <see cref="OrderListEventArgs"/> object that contains the event data.</param>
    protected virtual void OnGetOrdersCompleted(OrderListEventArgs e) {
      // The event is read twice, so a handler removed on another thread between the check and the
      // call could leave it null.
      if(GetOrdersCompleted != null) {
        GetOrdersCompleted(this, e);
      }
    }

    #endregion

  } // END class OrderService
} // END namespace
