/*
 * Carries the list of orders from a get-orders call to event subscribers, returning the same list
 * reference it was given.
 */
using System;
using System.Collections.Generic;

namespace SyreLor.OrderEntry {
  public class OrderListEventArgs : EventArgs {
    private IList<Order> orderList;

    public OrderListEventArgs(IList<Order> list) {
      orderList = list;
    }

    public IList<Order> OrderList {
      get { return orderList; }
    }

  } // END class OrderListEventArgs
} // END namespace
