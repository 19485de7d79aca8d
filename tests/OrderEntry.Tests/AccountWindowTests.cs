/*
 * Tests that open the program's account and trade windows against the broker process started by
 * BrokerFixture, and check what those windows show. Each test first sets the login state with
 * User.LogOut or User.LogInDemo, because the session carries over from one test to the next. It
 * then hosts the control in a plain form on the UI thread. Service answers arrive asynchronously
 * through the message loop, so each check waits with User.WaitFor on the control's bound list.
 * Filter changes are checked right away against the same list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.com.garneto.zenvaren.order;
using SyreLor.OrderEntry.Controls;
using SyreLor.OrderEntry.GarneTo;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    /// <summary>
    /// Putting the tests in the "Broker" collection makes them share one BrokerFixture, so the
    /// broker starts once and the service URLs point at it before any test here runs.
    /// </summary>
    [Collection("Broker")]
    public class AccountWindowTests
    {
        /// <summary>Hosts a window's control as the main window's Account and Trade menus do.</summary>
        private static void WithWindow<T>(Action<T> test) where T : Control, new()
        {
            User.Run(() =>
            {
                // Reading MainWindow creates the shared main window on first use and waits until
                // its status says "Ready.", so it exists as dialog owner before any control is
                // built; ToString is only there to touch the property.
                User.MainWindow.ToString();
                T control = new T();
                // Disposing the host after the test also disposes the control it holds.
                using (Form host = new Form())
                {
                    host.Controls.Add(control);
                    host.Show();
                    test(control);
                }
            });
        }

        [Fact]
        public void QuotesOpenedBeforeLoginFillAfterItAndKeepRefreshing()
        {
            // Logging out first means the quotes are requested without a session; they must fill
            // in later, once the login happens.
            User.LogOut();
            WithWindow<QuoteControl>(control =>
            {
                TextBox symbol = User.Find<TextBox>(control, "symbolTextBox");
                Button add = User.Find<Button>(control, "addButton");
                DataBindingList<Quote> quotes = User.Get<DataBindingList<Quote>>(control, "quoteList");
                symbol.Text = "spy";
                add.PerformClick();
                symbol.Text = "NOPE";
                add.PerformClick();
                // Both requests are answered asynchronously, so the message loop is pumped until
                // both rows are in the list.
                User.WaitFor(() => quotes.Count == 2, "the quotes");
                Quote spy = new List<Quote>(quotes).Find(q => q.InputSymbol == "spy");
                Quote nope = new List<Quote>(quotes).Find(q => q.InputSymbol == "NOPE");
                Assert.Equal("Invalid Session", spy.ErrorMessage);

                // Starts the session directly and does not wait for it; the control has to notice
                // the login on its own.
                User.Services.SessionManager.StartSession("demo", "demo123");
                User.WaitFor(() => spy.Status == QuoteStatus.Found, "the quote after login");
                Assert.Equal(135.22, spy.LastPrice);
                Assert.Equal(135.21, spy.BidPrice);
                Assert.Equal(135.23, spy.AskPrice);
                Assert.Equal(150300000, spy.Volume);
                // The second quote is first waited on until its pre-login error is replaced, and
                // only then is it checked for NotFound.
                User.WaitFor(() => nope.ErrorMessage != "Invalid Session", "the second quote");
                Assert.Equal(QuoteStatus.NotFound, nope.Status);
                Assert.Equal("Symbol not found: NOPE", nope.Description);

                DateTime time = spy.Timestamp;
                // No further click is made, so a changed timestamp within WaitFor's 20 seconds
                // shows that the control refreshes quotes by itself.
                User.WaitFor(() => spy.Timestamp != time, "a refresh");

                // A failed refresh does not stop the later ones.
                bool failed = false;
                // The flag uses |= so that a single error latches it to true, even if later
                // completions succeed.
                GetGenericQuoteCompletedEventHandler watch = (sender, e) => failed |= e.Error != null;
                OXService.Instance.ServiceOrder.GetGenericQuoteCompleted += watch;
                // The call is empty because the control's own timed refresh makes the request;
                // Unreachable sends it to port 1 and restores the URL in finally.
                User.Unreachable(OXService.Instance.ServiceOrder, () => { }, () => failed, "a failed refresh");
                OXService.Instance.ServiceOrder.GetGenericQuoteCompleted -= watch;
                time = spy.Timestamp;
                User.WaitFor(() => spy.Timestamp != time, "a refresh after it");
            });
        }

        [Fact]
        public void OrderStatusShowsTheOrdersTermsAndItsFiltersNarrowTheList()
        {
            // This test logs in before opening the view and places an order today, so that the
            // date filter has something to keep.
            User.LogInDemo();
            Order placed = new Order();
            placed.SecurityType = SecurityType.Stock;
            placed.InputSymbol = "AAPL";
            placed.Quantity = 3;
            Assert.True(User.Services.OrderService.PlaceOrder(placed));

            WithWindow<OrderStatusView>(view =>
            {
                OrderList list = User.Get<OrderList>(view, "orderList");
                // Returns null while the list is empty, so the wait below can poll it safely.
                Func<Order> filled = () => list.Count == 0 ? null : new List<Order>(list).Find(o => o.OrderID == 9001);
                User.WaitFor(() => filled() != null && list.Contains(placed), "the orders");
                Order earlier = filled();
                Assert.Equal(new object[] { OrderStatus.Filled, OrderAction.Buy, 100.0, OrderType.Limit, 118.4, 100.0 },
                    new object[] { earlier.Status, earlier.Action, earlier.Quantity, earlier.OrderType, earlier.LimitPrice, earlier.CumulativeQuantity });
                Order open = new List<Order>(list).Find(o => o.OrderID == 9004);
                Assert.Equal(new object[] { OrderStatus.Open, 1.0, 0.0, 1300.0, OrderDuration.GoodUntilCanceled },
                    new object[] { open.Status, open.Quantity, open.CumulativeQuantity, open.StopPrice, open.Duration });

                DataGridView grid = User.Find<DataGridView>(view, "orderDataGridView");
                DataGridViewRow row = null;
                // If no row is bound to that order, row stays null and the next line throws.
                foreach (DataGridViewRow r in grid.Rows) if (r.DataBoundItem == earlier) row = r;
                Assert.Equal("International Business Machines", row.Cells["symbolDescriptionDataGridViewTextBoxColumn"].Value);
                Assert.Equal("Limit 118.4", row.Cells["orderTypeDataGridViewTextBoxColumn"].Value);

                // The filters are asserted right after they are set, with no waiting, so the list
                // must change synchronously.
                User.Find<ComboBox>(view, "statusComboBox").SelectedItem = OrderStatus.Filled;
                Assert.All(list, o => Assert.Equal(OrderStatus.Filled, o.Status));
                Assert.Contains(earlier, list);
                User.Find<ComboBox>(view, "statusComboBox").SelectedItem = OrderStatus.AllButCanceled;
                User.Find<SecurityTypeControl>(view, "securityTypeControl").SecurityType = SecurityType.Future;
                Assert.Contains(open, list);
                Assert.All(list, o => Assert.Equal(SecurityType.Future, o.SecurityType));
                Assert.All(list, o => Assert.NotEqual(OrderStatus.Canceled, o.Status));
                User.Find<SecurityTypeControl>(view, "securityTypeControl").SecurityType = SecurityType.All;
                // Today keeps the order just placed and drops order 9001.
                User.Find<DateRangeControl>(view, "dateRangeControl").DateRange = DateRange.Today;
                Assert.Contains(placed, list);
                Assert.DoesNotContain(earlier, list);

                // A failed status call does not stop the later ones.
                bool failed = false;
                GetCustOrderStatusCompletedEventHandler watch = (sender, e) => failed |= e.Error != null;
                OXService.Instance.AccountService.GetCustOrderStatusCompleted += watch;
                // Placing another order after the failure and waiting for it to appear shows that
                // status polling went on.
                User.Unreachable(OXService.Instance.AccountService, () => { }, () => failed, "a failed status call");
                OXService.Instance.AccountService.GetCustOrderStatusCompleted -= watch;
                Order later = new Order();
                later.SecurityType = SecurityType.Stock;
                later.InputSymbol = "IBM";
                later.Quantity = 1;
                Assert.True(User.Services.OrderService.PlaceOrder(later));
                User.WaitFor(() => list.Contains(later), "the order placed after it");
            });
        }

        [Fact]
        public void PositionsOpenedBeforeLoginFillAfterItAndFilter()
        {
            // As with the quotes, the window is opened while logged out so that it must fill after
            // the login that follows.
            User.LogOut();
            WithWindow<AccountPositionsControl>(control =>
            {
                PositionList list = User.Get<PositionList>(control, "positionList");
                User.Services.SessionManager.StartSession("demo", "demo123");
                User.WaitFor(() => list.Count == 4, "the positions");
                Position ibm = new List<Position>(list).Find(p => p.Symbol == "IBM");
                Assert.Equal(new object[] { 100.0, 118.40, 121.35, SecurityType.Stock },
                    new object[] { ibm.Quantity, ibm.BasePrice, ibm.LastPrice, ibm.SecurityType });

                User.Find<SecurityTypeControl>(control, "securityTypeControl").SecurityType = SecurityType.Option;
                // The Option filter leaves exactly one position.
                Assert.Equal(new[] { ".IBMAX" }, new List<Position>(list).ConvertAll(p => p.Symbol).ToArray());
                User.Find<SecurityTypeControl>(control, "securityTypeControl").SecurityType = SecurityType.All;
                // The security type is set back to All first, so that only the date filter narrows
                // the list to MSFT.
                User.Find<DateRangeControl>(control, "dateRangeControl").DateRange = DateRange.Last7Days;
                Assert.Equal(new[] { "MSFT" }, new List<Position>(list).ConvertAll(p => p.Symbol).ToArray());
            });
        }

        /// <summary>The rows of a window's item list, as "item: value".</summary>
        private static List<string> Items(Control control)
        {
            List<string> items = new List<string>();
            foreach (ListViewItem item in User.Find<ListView>(control, "listView").Items)
            {
                // Assumes each row has at least two subitems, the item name and its value.
                items.Add(item.SubItems[0].Text + ": " + item.SubItems[1].Text);
            }
            return items;
        }

        [Fact]
        public void BalanceProfileAndOverviewWindowsShowTheAccount()
        {
            User.LogInDemo();
            WithWindow<AccountBalanceControl>(control =>
            {
                User.WaitFor(() => Items(control).Count == 5, "the balances");
                // Cash 25,000 plus 100 IBM, -50 MSFT, 2 x 100 IBM calls and one future at their last prices.
                Assert.Equal("Account Value: " + 37913.75.ToString("C"), Items(control)[0]);
                // The expected text is formatted with the current culture's currency format.
                Assert.Equal("Cash Balance: " + 25000.ToString("C"), Items(control)[1]);
            });
            // The session from LogInDemo is still valid here, so each window fills without a new
            // login.
            WithWindow<AccountProfileControl>(control =>
            {
                User.WaitFor(() => Items(control).Count == 2, "the profile");
                Assert.Equal(new[] { "Account Type: Margin", "Day Trader: No" }, Items(control));
            });
            WithWindow<AccountOverviewControl>(control =>
            {
                User.WaitFor(() => Items(control).Count == 5, "the overview");
                Assert.Equal("Name: Dana Miller", Items(control)[0]);
                // Index 2 relies on the order of the overview's rows.
                Assert.Equal("Account Type: Margin", Items(control)[2]);
            });
        }
    }
}
