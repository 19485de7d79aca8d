/*
 * Checks order placement against the broker through the order service alone, with no windows
 * involved. One test reads a placed limit order back from the broker's order-status reply. The
 * other shows that refused orders keep Pending status and carry the broker's reason in
 * ErrorMessage. Each test logs in the demo user first, and StockOrder builds the stock limit
 * orders both tests start from.
 */
using System.Collections.Generic;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.GarneTo;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    /// <summary>
    /// Sharing the Broker collection keeps xUnit from running these tests in parallel with the
    /// other classes that log in and place orders in the same session.
    /// </summary>
    [Collection("Broker")]
    public class BrokerTests
    {
        /// <summary>
        /// Every order built here is a limit order at 120.5, which the first test reads back from
        /// the broker as 120.5m.
        /// </summary>
        private static Order StockOrder(string symbol, double quantity)
        {
            Order order = new Order();
            order.SecurityType = SecurityType.Stock;
            order.InputSymbol = symbol;
            order.Quantity = quantity;
            order.OrderType = OrderType.Limit;
            order.LimitPrice = 120.5;
            return order;
        }

        [Fact]
        public void PlacedOrderComesBackInTheOrderStatusReply()
        {
            User.LogInDemo();
            Order order = StockOrder("ibm", 10);

            Assert.True(User.Services.OrderService.PlaceOrder(order));
            Assert.Equal(OrderStatus.Open, order.Status);
            Assert.True(order.OrderID > 0);

            string sessionID = OXService.Instance.SessionService.Session.SessionID;
            // "OPEN" and "STOCK" narrow the reply to open stock orders, and the row is matched by
            // the OrderID that PlaceOrder assigned. The row reads IBM although "ibm" was typed,
            // and BUY although Action was never set.
            CServOrder[] reply = OXService.Instance.AccountService.GetCustOrderStatus(sessionID, "OPEN", "STOCK", 7, null, null);
            CServOrder row = System.Array.Find(reply, r => r.OrderID == order.OrderID);
            Assert.Equal("IBM", row.Symbol);
            Assert.Equal("BUY", row.Action);
            Assert.Equal(10m, row.Quantity);
            Assert.Equal("LIMIT", row.OrderType);
            Assert.Equal(120.5m, row.LimitPrice);
            Assert.Contains(order, User.Services.OrderService.GetOrders());
        }

        [Fact]
        public void RefusedOrderStaysEditableWithTheBrokersReason()
        {
            User.LogInDemo();
            Order unknown = StockOrder("NOSUCH", 10);
            Order empty = StockOrder("IBM", 0);

            Assert.False(User.Services.OrderService.PlaceOrder(unknown));
            Assert.False(User.Services.OrderService.PlaceOrder(empty));

            Assert.Equal(OrderStatus.Pending, unknown.Status);
            Assert.Equal("Unknown symbol: NOSUCH", unknown.ErrorMessage);
            Assert.Equal("Quantity must be greater than zero", empty.ErrorMessage);
            // A refused order stays editable, so raising the quantity from 0 to 5 on the same
            // object lets the second attempt succeed.
            empty.Quantity = 5;
            Assert.True(User.Services.OrderService.PlaceOrder(empty));

            // An advanced order goes to the broker operation of its kind, which checks its trigger.
            Order trailing = StockOrder("IBM", 5);
            trailing.AdvancedOrderType = AdvancedOrderType.TrailingStop;
            Order contingent = StockOrder("IBM", 5);
            contingent.AdvancedOrderType = AdvancedOrderType.Contingent;
            contingent.ContingentSymbol = "NOSUCH";
            contingent.ContingentPrice = 100;
            Assert.False(User.Services.OrderService.PlaceOrder(trailing));
            Assert.False(User.Services.OrderService.PlaceOrder(contingent));
            Assert.Equal("A trail amount is required", trailing.ErrorMessage);
            Assert.Equal("Unknown symbol: NOSUCH", contingent.ErrorMessage);

            // A broker that cannot be reached refuses the order, single or multi-leg, with the
            // transport's message.
            Order unsent = StockOrder("IBM", 5);
            MultiLegOrder spread = new MultiLegOrder();
            bool[] placed = null;
            // The broker's order operation is unreachable only while the lambda runs, so both
            // results are kept in placed and compared after it returns.
            User.Unreachable(GarneTo.OXService.Instance.ServiceOrder,
                () => placed = new[] { User.Services.OrderService.PlaceOrder(unsent), User.Services.OrderService.PlaceOrder(spread) },
                () => true, "the refusals");
            Assert.Equal(new[] { false, false }, placed);
            Assert.Equal(OrderStatus.Pending, unsent.Status);
            Assert.NotNull(unsent.ErrorMessage);
            Assert.NotNull(spread.ErrorMessage);
        }
    }
}
