/*
 * Drives the modal order-entry workflow and keeps a cached set of orders for watched lists. Single
 * and multi-order entry forms are created lazily and reused. OK leads to a preview dialog, Retry
 * from the preview returns to the form, and other results release the forms through
 * RemoveOrderForm. Async preview requests are marshalled onto the owner's UI thread; while the
 * session is invalid they wait on pendingOrders until SessionStarted replays them.
 * ServiceManager's one-second tick triggers asynchronous order fetches, whose results are merged
 * into orderList and then into each watched OrderList.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;
using System.Collections;
using System.Collections.Generic;
using SyreLor.OrderEntry.GarneTo;
using SyreLor.OrderEntry.Controls;

namespace SyreLor.OrderEntry
{
    public class OrderManager
    {
        private ServiceManager serviceManager;
        private SessionManager sessionManager;
        private OrderService orderService;
        private Form owner;
        /// <summary>
        /// Both entry forms are created on first use and kept between dialogs; only RemoveOrderForm
        /// disposes them and resets them to null.
        /// </summary>
        private OrderForm orderForm;
        private MultiOrderForm multiOrderForm;

        /// <summary>
        /// Holds Order or List&lt;Order&gt; items parked while the session is invalid.
        /// sessionManager_SessionStarted replays them last-in first-out, and while the stack is
        /// non-empty RemoveOrderForm leaves the entry forms alive.
        /// </summary>
        private Stack pendingOrders = new Stack();

        /// <summary>
        /// Reads SessionManager and OrderService from the given manager, so both must already be
        /// set when this constructor runs.
        /// </summary>
        public OrderManager(ServiceManager manager)
        {
            serviceManager = manager;

            serviceManager.SecondElapsed += new ElapsedEventHandler(serviceManager_SecondElapsed);

            sessionManager = serviceManager.SessionManager;
            sessionManager.SessionStarted += new SessionEventHandler(sessionManager_SessionStarted);

            orderService = serviceManager.OrderService;
            orderService.GetOrdersCompleted += new EventHandler<OrderListEventArgs>(orderService_GetOrdersCompleted);
        }

        /// <summary>
        /// Parent of every dialog shown here and the control used to marshal async previews; while
        /// it is null the Async methods do nothing.
        /// </summary>
        internal Form Owner
        {
            set
            {
                owner = value;
            }
        }

        public void ShowOrderForm(AdvancedOrderType advancedOrderType, SecurityType securityType)
        {
            Order order = new Order();
            order.AdvancedOrderType = advancedOrderType;
            order.SecurityType = securityType;

            ShowOrderForm(order);
        }

        public void ShowOrderForm(StrategyType strategyType)
        {
            MultiLegOrder order = new MultiLegOrder();
            order.StrategyType = strategyType;

            ShowOrderForm(order);
        }

        /// <summary>
        /// The dialog is modal, so this call blocks until the form closes. OK moves on to the
        /// preview with the same Order object, and any other result releases the forms.
        /// </summary>
        public void ShowOrderForm(Order order)
        {
            // create form if it hasn't been shown
            if (orderForm == null)
            {
                Cursor.Current = Cursors.WaitCursor;

                orderForm = new OrderForm();

                Cursor.Current = Cursors.Default;
            }

            // don't show a new form if one is already visible
            else if (orderForm.Visible)
            {
                return;
            }

            orderForm.Order = order;
            orderForm.Owner = owner;

            DialogResult result = orderForm.ShowDialog(owner);
            if (result == DialogResult.OK)
            {
                ShowOrderPreview(order);
            }
            else
            {
                RemoveOrderForm();
            }
        }

        /// <summary>
        /// Ends in one of three ways. OK places the order and shows the result. Retry reopens the
        /// entry form with the same order. Any other result releases the forms.
        /// </summary>
        public void ShowOrderPreview(Order order)
        {
            // don't preview order if the form is showing
            if (orderForm != null && orderForm.Visible)
            {
                return;
            }

            OrderPreviewForm previewForm = new OrderPreviewForm();
            previewForm.Order = order;
            previewForm.Owner = owner;

            DialogResult result = previewForm.ShowDialog(owner);
            previewForm.Dispose();

            if (result == DialogResult.OK)
            {
                bool success = false;
                // The cast selects the multi-leg PlaceOrder overload. MultiLegOrder is also passed
                // to ShowOrderForm(Order), so it derives from Order.
                if (order is MultiLegOrder)
                {
                    success = orderService.PlaceOrder((MultiLegOrder) order);
                }
                else
                {
                    success = orderService.PlaceOrder(order);
                }

                if (success)
                {
                    RemoveOrderForm();

                    ShowOrderResult(order);
                }
                else
                {
                    // On failure the error is shown and the preview reopens recursively with the
                    // same order, so the user can try again, return to the form or cancel.
                    MessageBox.Show(owner, order.ErrorMessage, "Error");
                    ShowOrderPreview(order);
                }
            }
            else if (result == DialogResult.Retry)
            {
                ShowOrderForm(order);
            }
            else
            {
                RemoveOrderForm();
            }
        }

        /// <summary>
        /// BeginInvoke queues PreviewOrder on the owner's thread and returns at once, so callers on
        /// other threads can request a preview; the session check happens there.
        /// </summary>
        public void ShowOrderPreviewAsync(Order order)
        {
            if (owner != null)
            {
                owner.BeginInvoke(new ShowOrderDelegate(PreviewOrder), order);
            }
        }

        /// <summary>
        /// Seeds the multi-order form with one stock order so the list is never empty when the form
        /// opens.
        /// </summary>
        public void ShowMultiOrderForm()
        {
            BindingList<Order> orders = new BindingList<Order>();
            Order order = new Order();
            order.SecurityType = SecurityType.Stock;
            orders.Add(order);

            ShowOrderForm(orders);
        }

        public void ShowOrderForm(BindingList<Order> orders)
        {
            // create form if it hasn't been shown
            if (multiOrderForm == null)
            {
                Cursor.Current = Cursors.WaitCursor;

                multiOrderForm = new MultiOrderForm();

                Cursor.Current = Cursors.Default;
            }

            // don't show a new form if one is already visible
            else if (multiOrderForm.Visible)
            {
                return;
            }

            multiOrderForm.Orders = orders;
            multiOrderForm.Owner = owner;

            DialogResult result = multiOrderForm.ShowDialog(owner);
            if (result == DialogResult.OK)
            {
                ShowOrderPreview(orders);
            }
            else
            {
                RemoveOrderForm();
            }
        }

        /// <summary>
        /// Places no orders itself. Only Retry returns to the multi-order form; OK and every other
        /// result release the forms.
        /// </summary>
        public void ShowOrderPreview(BindingList<Order> orders)
        {
            // don't preview order if the form is showing
            if (multiOrderForm != null && multiOrderForm.Visible)
            {
                return;
            }

            MultiOrderPreviewForm previewForm = new MultiOrderPreviewForm();
            previewForm.Orders = orders;
            previewForm.Owner = owner;

            DialogResult result = previewForm.ShowDialog(owner);
            previewForm.Dispose();

            if (result == DialogResult.Retry)
            {
                ShowOrderForm(orders);
            }
            else
            {
                RemoveOrderForm();
            }
        }

        /// <summary>
        /// Wraps the list in a BindingList, the type the multi-order form and preview bind to.
        /// </summary>
        public void ShowOrderPreview(List<Order> orders)
        {
            ShowOrderPreview(new BindingList<Order>(orders));
        }

        public void ShowOrderPreviewAsync(List<Order> orders)
        {
            if (owner != null)
            {
                owner.BeginInvoke(new ShowOrdersDelegate(PreviewOrder), orders);
            }
        }

        public void ShowOrderResult(Order order)
        {
            OrderCompleteForm resultForm = new OrderCompleteForm();
            resultForm.Order = order;
            resultForm.Owner = owner;

            resultForm.ShowDialog(owner);
            resultForm.Dispose();
        }

        /// <summary>
        /// While previews are still pending, the forms are kept so replayed previews can reopen
        /// them without recreating them.
        /// </summary>
        private void RemoveOrderForm()
        {
            if (pendingOrders.Count == 0)
            {
                if (orderForm != null)
                {
                    orderForm.Dispose();
                    orderForm = null;
                }
                if (multiOrderForm != null)
                {
                    multiOrderForm.Dispose();
                    multiOrderForm = null;
                }
            }
        }

        /// <summary>
        /// When the session is invalid, the order is parked and a session check is started. Once
        /// SessionStarted fires, its handler replays the stack.
        /// </summary>
        private void PreviewOrder(Order order)
        {
            if (sessionManager.IsSessionValid)
            {
                ShowOrderPreview(order);
            }
            else
            {
                pendingOrders.Push(order);
                sessionManager.CheckSession(owner);
            }
        }

        private void PreviewOrder(List<Order> orders)
        {
            if (sessionManager.IsSessionValid)
            {
                ShowOrderPreview(orders);
            }
            else
            {
                pendingOrders.Push(orders);
                sessionManager.CheckSession(owner);
            }
        }

        /// <summary>
        /// Cache of the latest fetched orders. Every watched list is filtered from it.
        /// </summary>
        private List<Order> orderList = new List<Order>();
        /// <summary>
        /// Lists receiving live updates. Each list appears at most once because StartWatching skips
        /// duplicates.
        /// </summary>
        private List<OrderList> watchList = new List<OrderList>();

        /// <summary>
        /// MinValue makes the first tick after watching starts pass the interval check immediately.
        /// </summary>
        private DateTime updateTime = DateTime.MinValue;
        private TimeSpan updateInterval = new TimeSpan(30000);

        /// <summary>
        /// The list is filled at once from the cached orders, which stay empty until the first
        /// fetch completes.
        /// </summary>
        public void StartWatching(OrderList list)
        {
            if (!watchList.Contains(list))
            {
                watchList.Add(list);
            }

            UpdateWatchList(list);
        }

        public void EndWatching(OrderList list)
        {
            watchList.Remove(list);
        }

        /// <summary>
        /// Set when a fetch starts and cleared by the completion handler, so ticks that arrive in
        /// between do not start overlapping requests.
        /// </summary>
        private bool updatePending;

        private void GetOrders()
        {
            if (!updatePending)
            {
                updatePending = true;

                orderService.GetOrdersAsync();
            }
        }

        private void orderService_GetOrdersCompleted(object sender, OrderListEventArgs e)
        {
            updatePending = false;

            UpdateOrders(e.OrderList);
        }

        /// <summary>
        /// The cache is merged first because each watch list is filtered from it.
        /// </summary>
        private void UpdateOrders(IList<Order> newList)
        {
            UpdateList(orderList, newList);

            foreach (OrderList watch in watchList)
            {
                UpdateWatchList(watch);
            }
        }

        private void UpdateWatchList(OrderList list)
        {
            // OrderList.Match serves as the filter predicate for each cached order.
            List<Order> subList = orderList.FindAll(list.Match);

            UpdateList(list, subList);
        }

        /// <summary>
        /// Brings list to the same members as newList while keeping existing Order objects in place
        /// and appending new ones. Membership uses Contains, so Order equality decides matches. For
        /// example, list [A,B,C] and newList [B,D] become [A,B,C,D] after the add pass, then [B,D]
        /// after the removal pass.
        /// </summary>
        private void UpdateList(IList<Order> list, IList<Order> newList)
        {
            foreach (Order order in newList)
            {
                if (!list.Contains(order))
                {
                    list.Add(order);
                }
            }

            // Walking backwards keeps RemoveAt from shifting indices that have not been visited
            // yet.
            int i = list.Count;
            while (i-- > 0)
            {
                Order order = list[i];
                if (!newList.Contains(order))
                {
                    list.RemoveAt(i);
                }
            }
        }

        private void sessionManager_SessionStarted(object sender, SessionEventArgs e)
        {
            // Drains every parked request, newest first. Each preview is modal, so they run one
            // after another.
            while (pendingOrders.Count > 0)
            {
                object pendingOrder = pendingOrders.Pop();
                if (pendingOrder is Order)
                {
                    ShowOrderPreview((Order) pendingOrder);
                }
                else if (pendingOrder is BindingList<Order>)
                {
                    ShowOrderPreview((BindingList<Order>) pendingOrder);
                }
                else if (pendingOrder is List<Order>)
                {
                    ShowOrderPreview((List<Order>) pendingOrder);
                }
            }

            // Refreshes watched lists straight away rather than waiting for the next tick, and
            // restarts the interval from now.
            if (watchList.Count > 0)
            {
                updateTime = DateTime.Now;
                GetOrders();
            }
        }

        /// <summary>
        /// Runs on the owner's thread through the timer's SynchronizingObject. Fetches happen only
        /// while something is watched and the interval since the last fetch has passed.
        /// </summary>
        private void serviceManager_SecondElapsed(object sender, ElapsedEventArgs e)
        {
            if (watchList.Count > 0 && updateTime + updateInterval <= e.SignalTime)
            {
                updateTime = e.SignalTime;

                GetOrders();
            }
        }
    }
}
