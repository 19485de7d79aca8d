/*
 * Sends orders to a remote brokerage web service and keeps a local table of Order objects keyed by
 * the service's order ID. Placing an order picks a service call from the advanced order type and
 * the security type, then writes the returned ID and status back into the order. WebException
 * failures are turned into the same error string the service itself returns. Status queries,
 * synchronous or asynchronous, pass their replies through UpdateOrders, which refreshes known
 * orders lightly and builds new ones in full. Every call uses the session ID of the session
 * service taken from the OXService at construction.
 */
using System;
using System.Collections.Generic;
using System.Net;

using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.com.garneto.zenvaren.order;

namespace SyreLor.OrderEntry.GarneTo
{
    public class OXOrderService : OrderService
    {
        private OXService oxService;
		private OXSessionService oxSessionService;
		private OXServiceOrder oxServiceOrder;
		private OXAccountService oxAccountService;

		/// <summary>
		/// Set on the first asynchronous query, so the completion handler is subscribed only once
		/// however many queries follow.
		/// </summary>
		private GetCustOrderStatusCompletedEventHandler getCustOrderStatusEventHandler;

		/// <summary>
		/// 24-hour hours and minutes, so 2:05 PM is sent as 14:05 for the begin and end times of
		/// contingent and trailing orders.
		/// </summary>
		private static readonly string TimeFormat = "HH:mm";

		/// <summary>
		/// Holds the single orders placed here and every order seen in a status reply. Queries
		/// return copies of its values, so the same Order objects are reused and updated in place
		/// from one query to the next.
		/// </summary>
		private Dictionary<int, Order> dictionary = new Dictionary<int, Order>();

		public OXOrderService(OXService service)
		{
			oxService = service;
			oxSessionService = service.SessionService;
			oxServiceOrder = service.ServiceOrder;
			oxAccountService = service.AccountService;
		}

		public override bool PlaceOrder(Order order)
		{
			utOrderReturnData orderReturnData = null;

			// A broker that cannot be reached refuses the order with the transport's message.
			try
			{
				// An advanced order type not listed here leaves the result null. The method then
				// returns false without touching the order's status.
				switch (order.AdvancedOrderType)
				{
					case AdvancedOrderType.None:
						orderReturnData = PlaceBasicOrder(order);
						break;
					case AdvancedOrderType.ExtendedHours:
						orderReturnData = PlaceExtendedHoursOrder(order);
						break;
					case AdvancedOrderType.Contingent:
						orderReturnData = PlaceContingentOrder(order);
						break;
					case AdvancedOrderType.TrailingStop:
						orderReturnData = PlaceTrailingStopOrder(order);
						break;
				}
			}
			catch (WebException error)
			{
				orderReturnData = new utOrderReturnData();
				orderReturnData.sError = error.Message;
			}

			if (orderReturnData != null)
			{
				if (orderReturnData.sError == null)
				{
					// The returned ID is cast to int, which is the type the dictionary is keyed
					// by.
					int orderID = (int) orderReturnData.lOrderID;
					order.SetOrderID(orderID, DateTime.Now);
					order.SetStatus(OrderStatus.Open, null);
					order.Update();

					// Registering the order lets later status replies find this same object and
					// give it a quick update instead of creating a second Order for the ID.
					if (!dictionary.ContainsKey(orderID))
					{
						dictionary.Add(orderID, order);
					}
					return true;
				}
				else
				{
					// On rejection the order goes back to Pending with the service's message, so the
					// user can correct it and resubmit.
					order.SetStatus(OrderStatus.Pending, orderReturnData.sError);
					order.Update();
				}
			}
			return false;
		}

		public override bool PlaceOrder(MultiLegOrder order)
		{
			// At most LegCount entries of the binding list are sent, in order. With LegCount 2 and
			// three entries, only the first two go. If LegCount is zero or less, the countdown
			// never reaches zero and every entry is sent.
			int count = order.LegCount;
			List<string> symbols = new List<string>(count);
			List<string> actions = new List<string>(count);
			List<double> ratios = new List<double>(count);

			foreach (Order element in order.BindingList)
			{
				symbols.Add(element.Symbol);
				actions.Add(OXConvert.ToString(element.Action));
				ratios.Add(element.Quantity);

				if (--count == 0)
				{
					break;
				}
			}

			utOrderReturnData orderReturnData;
			// A broker that cannot be reached refuses the order with the transport's message.
			try
			{
				// The whole strategy goes out as one call with parallel arrays, where index i of
				// symbols, actions and ratios describes the same leg. Price, duration and order
				// type come from the parent order.
				orderReturnData =
					oxServiceOrder.PlaceMultiLegOrder(
						oxSessionService.Session.SessionID,
						symbols.ToArray(),
						actions.ToArray(),
						ratios.ToArray(),
						OXConvert.ToString(order.Duration),
						OXConvert.ToString(order.OrderType),
						order.LimitPrice,
						OXConvert.ToString(order.StrategyType)
					);
			}
			catch (WebException error)
			{
				orderReturnData = new utOrderReturnData();
				orderReturnData.sError = error.Message;
			}

			if (orderReturnData != null)
			{
				if (orderReturnData.sError == null)
				{
					// Unlike the single-order overload, this method does not add the multi-leg
					// order to the dictionary.
					order.SetOrderID((int) orderReturnData.lOrderID, DateTime.Now);
					order.SetStatus(OrderStatus.Open, null);
					order.Update();
					return true;
				}
				else
				{
					order.SetStatus(OrderStatus.Pending, orderReturnData.sError);
					order.Update();
				}
			}

			return false;
		}

		private utOrderReturnData PlaceBasicOrder(Order order)
		{
			// Only the stock call carries a route. An unlisted security type returns null, which
			// PlaceOrder treats as failure without changing the status.
			switch (order.SecurityType)
			{
				case SecurityType.Stock:
					return oxServiceOrder.PlaceStockOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					OXConvert.ToString(order.Route)
					);
				// Option and futures calls take no route, and the futures call also takes no
				// all-or-none flag.
				case SecurityType.Option:
					return oxServiceOrder.PlaceOptionOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice
					);
				case SecurityType.Future:
					return oxServiceOrder.PlaceFuturesOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice
					);
				default:
					return null;
			}
		}

		private utOrderReturnData PlaceExtendedHoursOrder(Order order)
		{
			// Extended-hours orders are placed only for stock, using only symbol, action, quantity
			// and limit price. Other types return null.
			switch (order.SecurityType)
			{
				case SecurityType.Stock:
					return oxServiceOrder.PlaceExtendedHoursOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					order.LimitPrice
					);
				default:
					return null;
			}
		}

		private utOrderReturnData PlaceContingentOrder(Order order)
		{
			switch (order.SecurityType)
			{
				case SecurityType.Stock:
					// Besides the basic fields, contingent orders send the contingent symbol,
					// direction, price, trigger type and duration. They also send UseTime, the
					// begin and end times as HH:mm text, and BufferedLimit.
					return oxServiceOrder.PlaceContingentStockOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					order.ContingentSymbol,
					OXConvert.ToString(order.ContingentDirection),
					order.ContingentPrice,
					OXConvert.ToString(order.TriggerType),
					OXConvert.ToString(order.ContingentDuration),
					order.UseTime,
					order.BeginTime.ToString(TimeFormat),
					order.EndTime.ToString(TimeFormat),
					order.BufferedLimit
					);
				case SecurityType.Option:
					return oxServiceOrder.PlaceContingentOptionOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					order.ContingentSymbol,
					OXConvert.ToString(order.ContingentDirection),
					order.ContingentPrice,
					OXConvert.ToString(order.TriggerType),
					OXConvert.ToString(order.ContingentDuration),
					order.UseTime,
					order.BeginTime.ToString(TimeFormat),
					order.EndTime.ToString(TimeFormat),
					order.BufferedLimit
					);
				case SecurityType.Future:
					return oxServiceOrder.PlaceContingentFutureOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					order.ContingentSymbol,
					OXConvert.ToString(order.ContingentDirection),
					order.ContingentPrice,
					OXConvert.ToString(order.TriggerType),
					OXConvert.ToString(order.ContingentDuration),
					order.UseTime,
					order.BeginTime.ToString(TimeFormat),
					order.EndTime.ToString(TimeFormat),
					order.BufferedLimit
					);
				default:
					return null;
			}
		}

		private utOrderReturnData PlaceTrailingStopOrder(Order order)
		{
			switch (order.SecurityType)
			{
				case SecurityType.Stock:
					// Trailing stops use the contingent layout but send TrailDirection and
					// TrailType as well, next to ContingentSymbol and ContingentPrice.
					return oxServiceOrder.PlaceTrailingStopStockOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					order.ContingentSymbol,
					OXConvert.ToString(order.TrailDirection),
					order.ContingentPrice,
					OXConvert.ToString(order.TrailType),
					OXConvert.ToString(order.TriggerType),
					OXConvert.ToString(order.ContingentDuration),
					order.UseTime,
					order.BeginTime.ToString(TimeFormat),
					order.EndTime.ToString(TimeFormat),
					order.BufferedLimit
					);
				case SecurityType.Option:
					return oxServiceOrder.PlaceTrailingStopOptionOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					order.ContingentSymbol,
					OXConvert.ToString(order.TrailDirection),
					order.ContingentPrice,
					OXConvert.ToString(order.TrailType),
					OXConvert.ToString(order.TriggerType),
					OXConvert.ToString(order.ContingentDuration),
					order.UseTime,
					order.BeginTime.ToString(TimeFormat),
					order.EndTime.ToString(TimeFormat),
					order.BufferedLimit
					);
				case SecurityType.Future:
					// Unlike the stock and option variants, the futures call sends no UseTime and
					// no begin or end time.
					return oxServiceOrder.PlaceTrailingStopFutureOrder(
					oxSessionService.Session.SessionID,
					order.Symbol,
					OXConvert.ToString(order.Action),
					order.Quantity,
					OXConvert.ToString(order.Duration),
					order.AllOrNone,
					OXConvert.ToString(order.OrderType),
					order.LimitPrice,
					order.StopPrice,
					order.ContingentSymbol,
					OXConvert.ToString(order.TrailDirection),
					order.ContingentPrice,
					OXConvert.ToString(order.TrailType),
					OXConvert.ToString(order.TriggerType),
					OXConvert.ToString(order.ContingentDuration),
					order.BufferedLimit
					);
				default:
					return null;
			}
		}

		/// <summary>
		/// Copies every field of a service record onto an order. It is called only for orders first
		/// seen in a status reply.
		/// </summary>
		private void UpdateOrder(Order order, CServOrder data)
		{
			order.Symbol = data.Symbol;
			order.Quantity = (double)data.Quantity;
			order.AllOrNone = data.AON;
			order.LimitPrice = (double)data.LimitPrice;
			order.StopPrice = (double)data.StopPrice;
			order.OrderType = OXConvert.ToOrderType(data.OrderType);
			order.Action = OXConvert.ToOrderAction(data.Action);
			order.Duration = OXConvert.ToOrderDuration(data.TIF);
			order.Route = OXConvert.ToOrderRoute(data.Route);
			order.SecurityType = OXConvert.ToSecurityType(data.SecurityType);
			
			order.SetStatus(OXConvert.ToOrderStatus(data.OrderStatus), data.Message);
			order.SetOrderID(data.OrderID, data.InsertDate);
			order.SetSpreadID(data.SpreadID);

			order.SetExecutedPrice((double)data.ExecPrice, (double)data.CumQty);

			double strikePrice;
			// TryParse leaves 0 in strikePrice when the text is not a number, so no exception is
			// thrown for such records.
			double.TryParse(data.StrikePrice, out strikePrice);
			order.SetOption(data.OptionRoot, data.optionmultiplier, data.PutOrCall, strikePrice, data.ExpMonth, data.ExpYear);

			order.Update();
		}




		public override IList<Order> GetOrders()
		{
			// No filtering: the All value of each enum is converted to the service's code, and the
			// last two arguments are left null.
			CServOrder[] list = oxAccountService.GetCustOrderStatus(
				oxSessionService.Session.SessionID,
				OXConvert.ToString(OrderStatus.All),
				OXConvert.ToString(SecurityType.All),
				OXConvert.ToInt32(DateRange.All),
				null, null
			);

			UpdateOrders(list);

			// This is a new list over all tracked orders, so callers can change it without
			// affecting the dictionary.
			return new List<Order>(dictionary.Values);
		}

		public override IList<Order> GetOrders(OrderStatus orderStatus, SecurityType securityType, DateRange dateRange)
		{
			CServOrder[] list = oxAccountService.GetCustOrderStatus(
				oxSessionService.Session.SessionID,
				OXConvert.ToString(orderStatus),
				OXConvert.ToString(securityType),
				OXConvert.ToInt32(dateRange), 
				null, null
			);

			UpdateOrders(list);

			// The filters only limit what the service returns. The result still holds every order
			// tracked so far, including orders outside the filters.
			return new List<Order>(dictionary.Values);
		}

		public override void GetOrdersAsync()
		{
			if (getCustOrderStatusEventHandler == null)
			{
				getCustOrderStatusEventHandler = GetCustOrderStatusCompleted;
				oxAccountService.GetCustOrderStatusCompleted += getCustOrderStatusEventHandler;
			}

			// Returns at once. The reply arrives through GetCustOrderStatusCompleted, which raises
			// OnGetOrdersCompleted.
			oxAccountService.GetCustOrderStatusAsync(
				oxSessionService.Session.SessionID,
				OXConvert.ToString(OrderStatus.All),
				OXConvert.ToString(SecurityType.All),
				OXConvert.ToInt32(DateRange.All),
				null, null,
				new UserState()
			);
		}

		public override void GetOrdersAsync(OrderStatus orderStatus, SecurityType securityType, DateRange dateRange)
		{
			if (getCustOrderStatusEventHandler == null)
			{
				getCustOrderStatusEventHandler = GetCustOrderStatusCompleted;
				oxAccountService.GetCustOrderStatusCompleted += getCustOrderStatusEventHandler;
			}

			oxAccountService.GetCustOrderStatusAsync(
				oxSessionService.Session.SessionID,
				OXConvert.ToString(orderStatus),
				OXConvert.ToString(securityType),
				OXConvert.ToInt32(dateRange),
				null, null,
				new UserState()
			);
		}

		/// <summary>
		/// Every reply raises the completion event, so the caller's request is never left pending;
		/// a failed call reports the orders as they were.
		/// </summary>
		protected void GetCustOrderStatusCompleted(object sender, GetCustOrderStatusCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				UpdateOrders(e.Result);
			}
			OnGetOrdersCompleted(new OrderListEventArgs(new List<Order>(dictionary.Values)));
		}

		private void UpdateOrders(CServOrder[] list)
		{
			// Only the first record's message is checked, and if CheckMessage rejects it the whole
			// reply is ignored. A null or empty reply changes nothing.
			if (list != null && list.Length > 0 && oxService.CheckMessage(list[0].Message))
			{
				int orderID;
				Order order;
				foreach (CServOrder data in list)
				{
					orderID = data.OrderID;

					// Known orders get only their status, executed price and cumulative quantity
					// refreshed. Their other fields keep their current values.
					if (dictionary.ContainsKey(orderID))
					{
						QuickUpdate(dictionary[orderID], data);
					}
					else
					{
						order = new Order();
						// The order is added before it is filled in. If the same ID appears again
						// later in this reply, that record takes the quick-update path.
						dictionary.Add(orderID, order);
						UpdateOrder(order, data);
						// FullUpdate runs after UpdateOrder. It sets the status again with a null
						// message and sets the symbol together with its description.
						FullUpdate(order, data);
					}
				}
			}
		}

		/// <summary>
		/// The executed quantity is taken from CumQty, as UpdateOrder does.
		/// </summary>
		private void QuickUpdate(Order order, CServOrder data)
		{
			if (order != null && data != null)
			{
				order.SetStatus(OXConvert.ToOrderStatus(data.OrderStatus), null);
				order.SetExecutedPrice(Convert.ToDouble(data.ExecPrice), Convert.ToDouble(data.CumQty));
				order.Update();
			}
		}

		private void FullUpdate(Order order, CServOrder data)
		{
			if (order != null && data != null)
			{
				double strikePrice = order.StrikePrice;
				double.TryParse(data.StrikePrice, out strikePrice);

				order.SetOrderID(data.OrderID, data.InsertDate);
				order.SetStatus(OXConvert.ToOrderStatus(data.OrderStatus), null);
				order.SetSymbol(data.Symbol, data.SymbolDescr, OXConvert.ToSecurityType(data.SecurityType));
				order.SetOption(data.OptionRoot, data.optionmultiplier, data.PutOrCall, strikePrice, data.ExpMonth, data.ExpYear);
				order.SetExecutedPrice(Convert.ToDouble(data.ExecPrice), Convert.ToDouble(data.CumQty));
				order.Update();
			}
		}
    }
}
