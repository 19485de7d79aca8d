/*
 * Places orders through the program's own ticket windows and checks the broker's rows for them.
 * The cases are basic, trailing-stop and contingent orders for stocks, options and futures, an
 * extended-hours stock order, and spread and covered-call legs. They also cover a refused order
 * corrected through the preview's Change button, and quote lines that must show only the latest
 * symbol looked up. PlaceThroughTicket nests dialog handlers so that the ticket, preview and
 * confirmation are each answered as they open. BrokerOrder then finds the broker's row by the
 * confirmed order's OrderID. Each test logs in the demo user before any ticket opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.Controls;
using SyreLor.OrderEntry.GarneTo;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    [Collection("Broker")]
    public class OrderEntryTests
    {
        /// <summary>The broker's rows for the account's orders.</summary>
        private static CServOrder[] BrokerOrders()
        {
            // Both filters are "ALL", so rows of any status and security type come back. Callers
            // pick out their rows by OrderID or SpreadID.
            return OXService.Instance.AccountService.GetCustOrderStatus(
                OXService.Instance.SessionService.Session.SessionID, "ALL", "ALL", 0, null, null);
        }

        private static CServOrder BrokerOrder(int orderID)
        {
            // Array.Find returns null when no row has the ID, which the trailing-stop and
            // contingent checks catch through Assert.NotNull.
            return Array.Find(BrokerOrders(), row => row.OrderID == orderID);
        }

        /// <summary>
        /// Opens a ticket as the program does, lets edit fill it in, goes on to the preview and
        /// places the order there; returns the order the confirmation shows.
        /// </summary>
        private static Order PlaceThroughTicket(Action openTicket, Action<OrderForm> edit)
        {
            // Each handler is set up before the click that opens its dialog. The ticket handler
            // arms the preview handler before pressing Accept, the preview handler arms the
            // confirmation handler before its own Accept, and openTicket runs last.
            Order confirmed = null;
            User.Run(() =>
            {
                // MainWindow is read only for the effect of its getter before the ticket opens;
                // the string is discarded.
                User.MainWindow.ToString();
                User.OnDialog<OrderForm>(form =>
                {
                    edit(form);
                    User.OnDialog<OrderPreviewForm>(preview =>
                    {
                        User.OnDialog<OrderCompleteForm>(done =>
                        {
                            confirmed = done.Order;
                            done.Close();
                        });
                        User.Find<Button>(preview, "acceptButton").PerformClick();
                    });
                    User.Find<Button>(form, "acceptButton").PerformClick();
                });
                openTicket();
            });
            // confirmed stays null if the confirmation never opened, so this assert catches a
            // placement that stopped at the ticket or preview.
            Assert.NotNull(confirmed);
            Assert.Equal(OrderStatus.Open, confirmed.Status);
            return confirmed;
        }

        /// <summary>Picks the ticket's tab that edits the given kind of order, as a click does.</summary>
        private static void SelectTab(OrderForm form, object tag)
        {
            TabControl tabControl = User.Find<TabControl>(form, "tabControl");
            foreach (TabPage page in tabControl.TabPages)
            {
                // Equals compares boxed enum values, so an AdvancedOrderType tag matches the page
                // tagged with the same member. Pages with other or null tags are skipped, and with
                // no match the selected tab stays as it was.
                if (tag.Equals(page.Tag))
                {
                    tabControl.SelectedTab = page;
                }
            }
        }

        /// <summary>
        /// Places a basic, a trailing-stop and a contingent order of one security type through
        /// the ticket that the Trade menu opens, one per tab.
        /// </summary>
        private static void PlaceEachKind(SecurityType securityType, string symbol, OrderAction action)
        {
            // Every ticket opens with AdvancedOrderType.None, so the trailing-stop and contingent
            // kinds are reached only by switching tabs inside the form.
            Action open = () => User.Services.OrderManager.ShowOrderForm(AdvancedOrderType.None, securityType);
            Action<Order> fill = order =>
            {
                order.InputSymbol = symbol;
                order.Action = action;
                order.Quantity = 2;
                order.OrderType = OrderType.Limit;
                order.LimitPrice = 3.25;
            };

            Order basic = PlaceThroughTicket(open, form => fill(form.Order));
            Assert.Equal(AdvancedOrderType.None, basic.AdvancedOrderType);
            // The basic order's row must carry the security type and action in the broker's
            // spelling, which OXConvert.ToString gives, and the 3.25 limit as a decimal.
            CServOrder row = BrokerOrder(basic.OrderID);
            Assert.Equal(OXConvert.ToString(securityType), row.SecurityType);
            Assert.Equal(OXConvert.ToString(action), row.Action);
            Assert.Equal(3.25m, row.LimitPrice);

            Order trailing = PlaceThroughTicket(open, form =>
            {
                SelectTab(form, AdvancedOrderType.TrailingStop);
                fill(form.Order);
                // A ContingentPrice of 0.5 with TrailType.Percent gives the trailing stop the
                // trail amount it needs. A trailing stop without one is refused with "A trail
                // amount is required".
                form.Order.ContingentPrice = 0.5;
                form.Order.TrailType = TrailType.Percent;
            });
            Assert.Equal(AdvancedOrderType.TrailingStop, trailing.AdvancedOrderType);
            Assert.NotNull(BrokerOrder(trailing.OrderID));

            Order contingent = PlaceThroughTicket(open, form =>
            {
                SelectTab(form, AdvancedOrderType.Contingent);
                fill(form.Order);
                // The trigger is SPY with direction Less and price 130. The trigger symbol must be
                // one the broker knows, since NOSUCH is refused.
                form.Order.ContingentSymbol = "SPY";
                form.Order.ContingentDirection = ContingentDirection.Less;
                form.Order.ContingentPrice = 130;
            });
            Assert.Equal(AdvancedOrderType.Contingent, contingent.AdvancedOrderType);
            Assert.NotNull(BrokerOrder(contingent.OrderID));
        }

        [Fact]
        public void StockTicketPlacesTheOrderOfEachTab()
        {
            User.LogInDemo();
            PlaceEachKind(SecurityType.Stock, "ibm", OrderAction.SellShort);

            Order extended = PlaceThroughTicket(
                () => User.Services.OrderManager.ShowOrderForm(AdvancedOrderType.None, SecurityType.Stock),
                form =>
                {
                    // No order type is set on this ticket, yet the row must read LIMIT with TIF
                    // EXT, so choosing the extended-hours tab is what sets both.
                    SelectTab(form, AdvancedOrderType.ExtendedHours);
                    form.Order.InputSymbol = "MSFT";
                    form.Order.Quantity = 40;
                    form.Order.LimitPrice = 29.5;
                });
            CServOrder row = BrokerOrder(extended.OrderID);
            Assert.Equal("EXT", row.TIF);
            Assert.Equal("LIMIT", row.OrderType);
            Assert.Equal(40m, row.Quantity);
        }

        [Fact]
        public void OptionTicketPlacesBasicTrailingStopAndContingentOrders()
        {
            User.LogInDemo();
            // "IBM_AX" is typed as an alias, which SymbolManager turns into the broker symbol
            // ".IBMAX".
            PlaceEachKind(SecurityType.Option, "IBM_AX", OrderAction.BuyToOpen);
        }

        [Fact]
        public void FutureTicketPlacesBasicTrailingStopAndContingentOrders()
        {
            User.LogInDemo();
            // "ESZ08" is typed and reaches the broker as "ESZ8".
            PlaceEachKind(SecurityType.Future, "ESZ08", OrderAction.Sell);
        }

        [Fact]
        public void SpreadAndCoveredCallLegsReachTheBroker()
        {
            User.LogInDemo();
            // StrategyType.Spread opens a ticket with two legs, edited through BindingList. The
            // debit limit of 1.5 is set on the spread as a whole rather than on a leg.
            MultiLegOrder spread = (MultiLegOrder)PlaceThroughTicket(
                () => User.Services.OrderManager.ShowOrderForm(StrategyType.Spread),
                form =>
                {
                    MultiLegOrder order = (MultiLegOrder)form.Order;
                    order.BindingList[0].InputSymbol = ".IBMAX";
                    order.BindingList[0].Quantity = 1;
                    order.BindingList[1].InputSymbol = ".IBMAY";
                    order.BindingList[1].Quantity = 2;
                    order.OrderType = OrderType.Debit;
                    order.LimitPrice = 1.5;
                });
            // Legs come back as separate broker rows whose SpreadID is the spread's own OrderID.
            // The checks take them in leg order. No action was typed, so BTO for leg 0 and STO for
            // leg 1 come from the form.
            List<CServOrder> legs = new List<CServOrder>(Array.FindAll(BrokerOrders(), row => row.SpreadID == spread.OrderID));
            Assert.Equal(2, legs.Count);
            Assert.Equal(new[] { "BTO", "STO" }, new[] { legs[0].Action, legs[1].Action });
            Assert.Equal(new[] { 1m, 2m }, new[] { legs[0].Quantity, legs[1].Quantity });
            Assert.Equal("DEBIT", legs[0].OrderType);

            MultiLegOrder covered = (MultiLegOrder)PlaceThroughTicket(
                () => User.Services.OrderManager.ShowOrderForm(StrategyType.CoveredCall),
                form =>
                {
                    MultiLegOrder order = (MultiLegOrder)form.Order;
                    order.BindingList[0].InputSymbol = "IBM";
                    order.BindingList[0].Quantity = 100;
                    order.BindingList[1].InputSymbol = ".IBMAX";
                    order.BindingList[1].Quantity = 1;
                });
            legs = new List<CServOrder>(Array.FindAll(BrokerOrders(), row => row.SpreadID == covered.OrderID));
            // The covered call pairs 100 shares with one option contract. The stock leg must reach
            // the broker as STOCK BUY and the option leg as OPTION STO, again without typed
            // actions.
            Assert.Equal(new[] { "STOCK", "OPTION" }, new[] { legs[0].SecurityType, legs[1].SecurityType });
            Assert.Equal(new[] { "BUY", "STO" }, new[] { legs[0].Action, legs[1].Action });
        }

        [Fact]
        public void RefusedOrderShowsTheReasonAndTheTicketCanChangeIt()
        {
            User.LogInDemo();
            string message = null;
            Order placed = null;
            // Handlers nest in the order the windows appear: ticket, preview, an Error box, then
            // the preview again after the box closes. After that come a ticket for the order, its
            // preview and the confirmation.
            User.Run(() =>
            {
                User.MainWindow.ToString();
                User.OnDialog<OrderForm>(form =>
                {
                    form.Order.InputSymbol = "NOSUCH";
                    form.Order.Quantity = 5;
                    User.OnDialog<OrderPreviewForm>(preview =>
                    {
                        // The error box is told apart from other forms only by its caption
                        // "Error". Its handler arms the next preview before closing the box.
                        User.OnDialog<Form>(box => box.Text == "Error", box =>
                        {
                            // The box shows the order's error message.
                            message = form.Order.ErrorMessage;
                            // Back on the preview, Change returns to the same order's ticket.
                            User.OnDialog<OrderPreviewForm>(again =>
                            {
                                User.OnDialog<OrderForm>(ticket =>
                                {
                                    ticket.Order.InputSymbol = "AAPL";
                                    User.OnDialog<OrderPreviewForm>(last =>
                                    {
                                        User.OnDialog<OrderCompleteForm>(done => { placed = done.Order; done.Close(); });
                                        User.Find<Button>(last, "acceptButton").PerformClick();
                                    });
                                    User.Find<Button>(ticket, "acceptButton").PerformClick();
                                });
                                User.Find<Button>(again, "changeButton").PerformClick();
                            });
                            // Closing the box returns to the preview, whose Change button then
                            // reopens the ticket armed above.
                            box.Close();
                        });
                        User.Find<Button>(preview, "acceptButton").PerformClick();
                    });
                    User.Find<Button>(form, "acceptButton").PerformClick();
                });
                User.Services.OrderManager.ShowOrderForm(AdvancedOrderType.None, SecurityType.Stock);
            });
            Assert.Equal("Unknown symbol: NOSUCH", message);
            // placed comes from the confirmation, so it shows the corrected symbol going through
            // and the order now Open.
            Assert.Equal("AAPL", placed.Symbol);
            Assert.Equal(OrderStatus.Open, placed.Status);
        }

        /// <summary>
        /// Looks up a first symbol on a quote line, lets the broker's reply wait in the message
        /// queue while a second symbol is looked up, and checks that the line shows the second.
        /// </summary>
        private static void ShowsTheLatestLookup(Control line, string quotes, Action<string> lookUp, string first, string second)
        {
            BindingSource shown = User.Get<BindingSource>(line, quotes);
            lookUp(first);
            // The one-second pause lets the first lookup's reply arrive and wait in the message
            // queue while the second lookup starts. The line must still end on the second symbol's
            // quote.
            Thread.Sleep(1000);
            lookUp(second);
            User.WaitFor(() => shown.Count > 0, "the quote");
            // Every second symbol is some casing of AAPL, so the check is on the broker's
            // upper-case AAPL.
            Assert.Equal("AAPL", ((Quote)shown.Current).Symbol);
            // Each line is created by the caller and disposed here once checked.
            line.Dispose();
        }

        private static Order StockOrder(string symbol)
        {
            Order order = new Order();
            order.SecurityType = SecurityType.Stock;
            order.InputSymbol = symbol;
            return order;
        }

        [Fact]
        public void QuoteLinesShowTheQuoteOfTheLatestSymbolOnly()
        {
            User.LogInDemo();
            // Each spelling is new to the quote cache, so each lookup goes to the broker.
            User.Run(() =>
            {
                // OrderSymbolControl and MultiLegOrderItem take the symbol through Symbol. The two
                // multi-order rows take it through an Order built by StockOrder.
                OrderSymbolControl symbol = new OrderSymbolControl();
                ShowsTheLatestLookup(symbol, "bindingSource", text => symbol.Symbol = text, "Msft", "Aapl");
                MultiLegOrderItem leg = new MultiLegOrderItem();
                ShowsTheLatestLookup(leg, "quoteBindingSource", text => leg.Symbol = text, "mSft", "aApl");
                MultiOrderItem row = new MultiOrderItem();
                ShowsTheLatestLookup(row, "quoteBindingSource", text => row.Order = StockOrder(text), "msFt", "aaPl");
                MultiOrderPreviewItem preview = new MultiOrderPreviewItem();
                ShowsTheLatestLookup(preview, "quoteBindingSource", text => preview.Order = StockOrder(text), "msfT", "aapL");
            });
        }
    }
}
