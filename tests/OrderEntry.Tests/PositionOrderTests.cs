/*
 * Drives the multi-order window, the positions grid and drag and drop onto the main window. A
 * two-row multi-trade is placed row by row and checked against the broker. Close Position must
 * open a ticket that undoes each position. A strategy dropped after the session ends must be
 * previewed once the user logs in again. OpenPositions hosts AccountPositionsControl in a
 * throwaway form and waits for the demo account's four positions, which the last two tests read
 * from the grid. Fields are filled through Type, so moving focus to the next field validates the
 * one before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.Controls;
using SyreLor.OrderEntry.GarneTo;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    [Collection("Broker")]
    public class PositionOrderTests
    {
        /// <summary>Types a value into a field: the next field's focus validates it.</summary>
        private static void Type(Control field, Action set)
        {
            // Focus comes first, so the value is set while this field has focus and is validated
            // when the next field takes focus.
            field.Focus();
            set();
        }

        [Fact]
        public void MultiTradePlacesEachRowWithItsLimitPrice()
        {
            User.LogInDemo();
            BindingList<Order> placed = null;
            User.Run(() =>
            {
                User.MainWindow.ToString();
                User.OnDialog<MultiOrderForm>(form =>
                {
                    // The form starts with one row. Two Add clicks make three, and removing the
                    // middle row leaves two orders.
                    User.Find<Button>(form, "addButton").PerformClick();
                    User.Find<Button>(form, "addButton").PerformClick();
                    List<MultiOrderItem> rows = User.Get<List<MultiOrderItem>>(form, "itemList");
                    Assert.Equal(3, rows.Count);
                    User.Find<Button>(rows[1], "removeButton").PerformClick();
                    Assert.Equal(2, form.Orders.Count);

                    Type(User.Find<TextBox>(rows[0], "symbolTextBox"), () => User.Find<TextBox>(rows[0], "symbolTextBox").Text = "IBM");
                    Type(User.Find<TextBox>(rows[0], "quantityTextBox"), () => User.Find<TextBox>(rows[0], "quantityTextBox").Text = "10");
                    // Only the first row gets a limit type and price. The second keeps its default
                    // and reaches the broker as MARKET.
                    User.Find<OrderTypeControl>(rows[0], "orderTypeControl").OrderType = OrderType.Limit;
                    Type(User.Find<NumericUpDown>(rows[0], "limitControl"), () => User.Find<NumericUpDown>(rows[0], "limitControl").Value = 121.25m);
                    Type(User.Find<TextBox>(rows[1], "symbolTextBox"), () => User.Find<TextBox>(rows[1], "symbolTextBox").Text = "MSFT");
                    Type(User.Find<TextBox>(rows[1], "quantityTextBox"), () => User.Find<TextBox>(rows[1], "quantityTextBox").Text = "20");

                    User.OnDialog<MultiOrderPreviewForm>(preview =>
                    {
                        placed = preview.Orders;
                        MultiOrderPreviewControl control = User.Get<MultiOrderPreviewControl>(preview, "multiOrderPreviewControl");
                        List<MultiOrderPreviewItem> items = User.Get<List<MultiOrderPreviewItem>>(control, "itemList");
                        // The first row is placed by its own button, the rest by Place All.
                        User.Find<Button>(items[0], "orderButton").PerformClick();
                        Assert.Equal(OrderStatus.Open, placed[0].Status);
                        Button accept = User.Find<Button>(preview, "acceptButton");
                        // The first Place All click places the remaining row and relabels the
                        // button Close. The second click on the relabelled button ends the
                        // preview.
                        accept.PerformClick();
                        Assert.Equal("Close", accept.Text);
                        accept.PerformClick();
                    });
                    User.Find<Button>(form, "acceptButton").PerformClick();
                });
                User.Services.OrderManager.ShowMultiOrderForm();
            });

            Assert.Equal(2, placed.Count);
            CServOrder[] rows2 = OXService.Instance.AccountService.GetCustOrderStatus(
                OXService.Instance.SessionService.Session.SessionID, "OPEN", "STOCK", 7, null, null);
            // placed holds the preview's orders, whose OrderIDs pick out the two broker rows among
            // the open stock orders.
            CServOrder ibm = Array.Find(rows2, r => r.OrderID == placed[0].OrderID);
            CServOrder msft = Array.Find(rows2, r => r.OrderID == placed[1].OrderID);
            Assert.Equal(new object[] { "IBM", 10m, "LIMIT", 121.25m }, new object[] { ibm.Symbol, ibm.Quantity, ibm.OrderType, ibm.LimitPrice });
            Assert.Equal(new object[] { "MSFT", 20m, "MARKET" }, new object[] { msft.Symbol, msft.Quantity, msft.OrderType });
        }

        /// <summary>Hosts the positions window and waits until it shows the account's positions.</summary>
        private static AccountPositionsControl OpenPositions(Form host)
        {
            AccountPositionsControl control = new AccountPositionsControl();
            host.Controls.Add(control);
            host.Show();
            PositionList list = User.Get<PositionList>(control, "positionList");
            // Four is the demo account's position count. The callers read rows 0 to 2 and the
            // symbols IBM, MSFT and .IBMAX from this grid.
            User.WaitFor(() => list.Count == 4, "the positions");
            return control;
        }

        [Fact]
        public void ClosePositionOpensATicketThatClosesLongAndShortPositions()
        {
            User.LogInDemo();
            Dictionary<string, string> tickets = new Dictionary<string, string>();
            User.Run(() =>
            {
                User.MainWindow.ToString();
                using (Form host = new Form())
                {
                    AccountPositionsControl control = OpenPositions(host);
                    DataGridView grid = User.Get<DataGridView>(control, "dataGridView");
                    // Each row is made current before the menu click, since Close Position acts on
                    // the current row. The ticket's action and quantity are recorded by symbol,
                    // and the ticket is closed without placing.
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        Position position = (Position)row.DataBoundItem;
                        grid.CurrentCell = row.Cells[0];
                        User.OnDialog<OrderForm>(form =>
                        {
                            tickets[position.Symbol] = form.Order.Action + " " + form.Order.Quantity;
                            form.Close();
                        });
                        User.Get<ToolStripMenuItem>(control, "closePositionToolStripMenuItem").PerformClick();
                    }
                }
            });
            // The long IBM position closes with Sell and the option with SellToClose. The short
            // MSFT position closes with BuyToCover. Each uses the position's full quantity.
            Assert.Equal("Sell 100", tickets["IBM"]);
            Assert.Equal("BuyToCover 50", tickets["MSFT"]);
            Assert.Equal("SellToClose 2", tickets[".IBMAX"]);
        }

        [Fact]
        public void PositionsDroppedOnTheMainWindowArePreviewedAfterLogin()
        {
            User.LogInDemo();
            List<string> previewed = null;
            User.Run(() =>
            {
                MainForm main = User.MainWindow;
                using (Form host = new Form())
                {
                    DataGridView grid = User.Get<DataGridView>(OpenPositions(host), "dataGridView");
                    // The data that dragging the first three rows carries (AccountPositionsControl.BeginDrag).
                    StrategyData strategy = default(StrategyData);
                    // The arrays are sized to the fixed MaxGroups and MaxPositions. The count
                    // fields tell how many entries are used: one group holding the first three
                    // grid positions.
                    strategy.groups = new GroupData[StrategyData.MaxGroups];
                    strategy.groups[0].positions = new PositionData[GroupData.MaxPositions];
                    for (int i = 0; i < 3; i++)
                    {
                        strategy.groups[0].positions[strategy.groups[0].count++] = new PositionData((Position)grid.Rows[i].DataBoundItem);
                    }
                    strategy.count = 1;
                    // The text payload lists the symbols. The strategy is added under
                    // AspenDataFormats.Strategy with autoConvert false.
                    DataObject data = new DataObject("IBM,MSFT,.IBMAX");
                    data.SetData(AspenDataFormats.Strategy, false, strategy);

                    // Ending the session makes the drop arrive logged out. The login handler is
                    // armed so the drop can prompt for login, and the preview is expected only
                    // after that.
                    User.Services.SessionManager.EndSession();
                    User.OnDialog<LoginForm>(login =>
                    {
                        User.Find<TextBox>(login, "userNameTextBox").Text = "demo";
                        User.Find<TextBox>(login, "passwordTextBox").Text = "demo123";
                        User.Find<Button>(login, "okButton").PerformClick();
                    });
                    User.OnDialog<MultiOrderPreviewForm>(preview =>
                    {
                        previewed = new List<string>();
                        foreach (Order order in preview.Orders)
                        {
                            previewed.Add(order.Action + " " + order.Quantity + " " + order.Symbol);
                        }
                        preview.Close();
                    });
                    // The drop lands on the MDI area of the main window.
                    Control mdiArea = null;
                    foreach (Control control in main.Controls) if (control is MdiClient) mdiArea = control;
                    // OnDragDrop is protected on Control, so reflection calls it on the MdiClient
                    // with a Copy drop at 0,0 and no real mouse drag.
                    MethodInfo onDragDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
                    onDragDrop.Invoke(mdiArea, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    // previewed is set only inside the preview handler, so the wait also covers a
                    // preview that opens after the login completes.
                    User.WaitFor(() => previewed != null, "the preview");
                }
            });
            Assert.True(User.Services.SessionManager.IsSessionValid);
            // Each dropped position is previewed as the trade that opens it again, for the same
            // quantity as the position.
            Assert.Equal(new[] { "Buy 100 IBM", "SellShort 50 MSFT", "BuyToOpen 2 .IBMAX" }, previewed);
        }
    }
}
