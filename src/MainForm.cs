/*
 * Hosts the order-entry window as an MDI container. The constructor takes the shared service
 * manager, subscribes to its clock and session events, and wires the MDI client area for drag and
 * drop. On load, the service is initialized on a background worker, and the login is offered only
 * if that finishes without error. Menu commands either ask the order manager to open order windows
 * or open one child window per account view, and each window's field is cleared when that window
 * closes. Dropped position, group or strategy data becomes orders that are passed to the order
 * manager for preview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLor.OrderEntry.Controls;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Main MDI container form for the Order Entry application.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>The service manager.</summary>
        private ServiceManager serviceManager;
        /// <summary>The session manager.</summary>
        private SessionManager sessionManager;
        /// <summary>The order manager.</summary>
        private OrderManager orderManager;

        /// <summary>
        /// Each field holds the single open child window for its menu command, or null when none is
        /// open. The matching FormClosed handler resets it to null, so the next click builds a new
        /// window instead of activating a closed one.
        /// </summary>
        private Form accountOverviewForm;
        private Form accountPositionsForm;
        private Form accountBalanceForm;
        private Form quoteForm;
        private Form accountProfileForm;
        private Form orderStatusForm;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            // This must run first, because the loop below searches Controls for the MDI client and
            // the service handlers write to designer-created labels.
            InitializeComponent();
            InitializeService();
            // Tags the two items with their security type; the click handlers below pass the type
            // themselves rather than reading it back.
            stockToolStripMenuItem.Tag = SecurityType.Stock;
            optionsToolStripMenuItem.Tag = SecurityType.Option;
            // The MDI client area covers the form, so drops onto the main window land on it; it
            // hands them on to this form's handlers.
            foreach (Control control in Controls)
            {
                // Setting IsMdiContainer during InitializeComponent puts an MdiClient into
                // Controls, so the loop finds it here.
                if (control is MdiClient)
                {
                    control.AllowDrop = true;
                    // The sender is discarded and the event goes through the form's overrides. One
                    // set of format checks therefore serves drops on both the client area and the
                    // form.
                    control.DragEnter += delegate(object sender, DragEventArgs e) { OnDragEnter(e); };
                    control.DragDrop += delegate(object sender, DragEventArgs e) { OnDragDrop(e); };
                }
            }
        }

        /// <summary>
        /// Initializes the service.
        /// </summary>
        private void InitializeService()
        {
            // The null check makes a second call do nothing, so the event handlers are never
            // subscribed twice.
            if (serviceManager == null)
            {
                serviceManager = ServiceManager.Instance;
                serviceManager.Owner = this;
                serviceManager.SecondElapsed += new System.Timers.ElapsedEventHandler(serviceManager_SecondElapsed);
                sessionManager = serviceManager.SessionManager;
                sessionManager.SessionStarted += OnSessionStarted;
                sessionManager.SessionEnded += OnSessionEnded;
                // Every later handler uses these two managers, so InitializeService has to run in
                // the constructor before any menu or session event can arrive.
                orderManager = serviceManager.OrderManager;
            }
        }

        private void serviceManager_SecondElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Uses the same long-time format as the first value written in OnLoad, so the label
            // keeps one format.
            timeStatusLabel.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            SetStatusText("Initializing connection to garneTo...");
            timeStatusLabel.Text = DateTime.Now.ToLongTimeString();
            // The AppStarting cursor stays until RunWorkerCompleted restores the default, whether
            // initialization succeeds or fails.
            Cursor = Cursors.AppStarting;
            backgroundWorker.RunWorkerAsync();
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
 	        base.OnShown(e);
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so this method must not touch controls. An exception thrown
            // by Initialize is caught by the BackgroundWorker and handed to RunWorkerCompleted as
            // e.Error.
            serviceManager.Initialize();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the worker is started from the UI thread, as in OnLoad, this event is raised
            // back on that thread, so the labels and cursor can be set directly.
            Cursor = Cursors.Default;
            // A failed initialization is shown instead, and no login is offered against it.
            if (e.Error != null)
            {
                SetStatusText(e.Error.Message);
                return;
            }
            SetStatusText("Ready.");
            sessionManager.ShowLogin(this);
        }

        /// <summary>
        /// Sets the main status label text.
        /// </summary>
        /// <param name="text">The text to display.</param>
        public void SetStatusText(string text)
        {
            // Stopping the timer cancels a pending clear left by an earlier timed message, so this
            // text stays until it is replaced.
            statusTimer.Stop();
            mainStatusLabel.Text = text;
        }

        /// <summary>
        /// Sets the main status label text.
        /// </summary>
        /// <param name="text">The text to display.</param>
        /// <param name="timeout">if set to <c>true</c> resets the text after a period of time.</param>
        public void SetStatusText(string text, bool timeout)
        {
            // Stop followed by Start restarts the full 5000 ms interval. For example, a timed
            // message at 0 s followed by another at 3 s is cleared at 8 s, not at 5 s.
            statusTimer.Stop();
            mainStatusLabel.Text = text;
            if (timeout)
            {
                statusTimer.Start();
            } 
        }

        private void statusTimer_Tick(object sender, EventArgs e)
        {
            // Stopping here makes the timer fire only once for each timed message.
            statusTimer.Stop();
            mainStatusLabel.Text = string.Empty;
        }

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The session state is read each time the menu opens, so exactly one of Login and
            // Logout is visible and it matches the current session.
            bool isLoggedIn = sessionManager.IsSessionValid;
            loginToolStripMenuItem.Visible = !isLoggedIn;
            logoutToolStripMenuItem.Visible = isLoggedIn;
        }

        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sessionManager.ShowLogin(this);
        }

        private void OnSessionStarted(object sender, SessionEventArgs e)
        {
            Session s = e.Session;

            // SessionStarted is also raised for failed attempts, and IsValid tells the two apart.
            // Only a successful login changes the session label.
            if (s.IsValid)
            {
                SetStatusText("Logged in as " + s.FirstName + " " + s.LastName);
                sessionStatusLabel.Text = "Session Open";
            }
            else
            {
                SetStatusText("Login failed: " + s.ErrorMessage);
            }
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sessionManager.EndSession();
        }

        private void OnSessionEnded(object sender, SessionEventArgs e)
        {
            // Only a Closed status updates the labels; any other status leaves them as they are.
            if (e.Session.Status == SessionStatus.Closed)
            {
                SetStatusText("Logged out");
                sessionStatusLabel.Text = "Session Closed";
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Ends a valid session on every path that closes the form, including Exit and the
            // window's close box.
            if (sessionManager.IsSessionValid)
            {
                sessionManager.EndSession();
            }
            base.OnClosing(e);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wraps a control in a new MDI child window owned by this form and returns it already
        /// shown. The window takes the control's Text as its title, and its client size is copied
        /// from the control's size before the control is added and docked to fill it.
        /// </summary>
        private Form AddControl(Control control)
        {
            Form form = new Form();
            control.Dock = DockStyle.Fill;
            form.Text = control.Text;
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            form.Owner = this;
            form.MdiParent = this;
            form.Cursor = Cursors.Default;
            form.ShowIcon = false;
            form.ShowInTaskbar = false;
            form.Show();
            return form;
        }

        private void overviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first click creates the window and registers the handler that clears the field.
            // Later clicks only bring the existing window forward. The other account views and the
            // order status view follow the same pattern.
            if (accountOverviewForm == null)
            {
                accountOverviewForm = AddControl(new AccountOverviewControl());
                accountOverviewForm.FormClosed += new FormClosedEventHandler(accountOverviewForm_FormClosed);
            }
            else
            {
                accountOverviewForm.Activate();
            }
        }

        private void accountOverviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            accountOverviewForm = null;
        }

        private void positionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (accountPositionsForm == null)
            {
                accountPositionsForm = AddControl(new AccountPositionsControl());
                accountPositionsForm.FormClosed += new FormClosedEventHandler(accountPositionsForm_FormClosed);
            }
            else
            {
                accountPositionsForm.Activate();
            }
        }

        private void accountPositionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            accountPositionsForm = null;
        }

        private void balancesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (accountBalanceForm == null)
            {
                accountBalanceForm = AddControl(new AccountBalanceControl());
                accountBalanceForm.FormClosed += new FormClosedEventHandler(accountBalanceForm_FormClosed);
            }
            else
            {
                accountBalanceForm.Activate();
            }
        }

        private void accountBalanceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            accountBalanceForm = null;
        }

        private void quotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (quoteForm == null)
            {
                quoteForm = AddControl(new QuoteControl());
                quoteForm.FormClosed += new FormClosedEventHandler(quoteForm_FormClosed);
            }
            else
            {
                quoteForm.Activate();
            }
        }

        private void quoteForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            quoteForm = null;
        }

        private void profileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (accountProfileForm == null)
            {
                accountProfileForm = AddControl(new AccountProfileControl());
                accountProfileForm.FormClosed += new FormClosedEventHandler(accountProfileForm_FormClosed);
            }
            else
            {
                accountProfileForm.Activate();
            }
        }

        private void accountProfileForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            accountProfileForm = null;
        }

        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single-security orders use the overload that takes an advanced order type and a
            // security type. Spreads and covered calls below use the strategy overload instead.
            orderManager.ShowOrderForm(AdvancedOrderType.None, SecurityType.Stock);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            orderManager.ShowOrderForm(AdvancedOrderType.None, SecurityType.Option);
        }

        private void futuresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            orderManager.ShowOrderForm(AdvancedOrderType.None, SecurityType.Future);
        }

        private void multiTradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            orderManager.ShowMultiOrderForm();
        }

        private void spreadsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            orderManager.ShowOrderForm(StrategyType.Spread);
        }

        private void coveredCallsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            orderManager.ShowOrderForm(StrategyType.CoveredCall);
        }

        private void orderStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (orderStatusForm == null)
            {
                orderStatusForm = AddControl(new OrderStatusView());
                orderStatusForm.FormClosed += new FormClosedEventHandler(orderStatusForm_FormClosed);
            }
            else
            {
                orderStatusForm.Activate();
            }
        }

        private void orderStatusForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderStatusForm = null;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            IDataObject data = e.Data;
            // The formats are tested in the order position, group, strategy, and only the first
            // one present is used. A position becomes a single order, while groups and strategies
            // become order lists.
            if (data.GetDataPresent(AspenDataFormats.Position))
            {
                PositionData position = (PositionData)data.GetData(AspenDataFormats.Position);
                orderManager.ShowOrderPreviewAsync(position.ToOrder());
            }
            else if (data.GetDataPresent(AspenDataFormats.Group))
            {
                GroupData group = (GroupData) data.GetData(AspenDataFormats.Group);
                orderManager.ShowOrderPreviewAsync(group.ToOrderList());
            }
            else if (data.GetDataPresent(AspenDataFormats.Strategy))
            {
                StrategyData strategy = (StrategyData)data.GetData(AspenDataFormats.Strategy);
                orderManager.ShowOrderPreviewAsync(strategy.ToOrderList());
            }

            // The base call runs for every drop, matched or not, so DragDrop subscribers are still
            // raised.
            base.OnDragDrop(e);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            IDataObject data = e.Data;
            // Effect is set to Copy only for the three handled formats; for any other data it is
            // left unchanged.
            if (data.GetDataPresent(AspenDataFormats.Position) || data.GetDataPresent(AspenDataFormats.Group) || data.GetDataPresent(AspenDataFormats.Strategy))
            {
                e.Effect = DragDropEffects.Copy;
            }

            base.OnDragEnter(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm about = new AboutForm();
            about.Owner = this;
            about.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so the dialog is disposed here
            // once it returns.
            about.Dispose();
        }  
    }
}
