/*
 * Builds every manager over one shared OXService and publishes a one-second tick. The private
 * constructor creates the managers and passes itself to each, so they can reach the services and
 * one another. The Owner setter passes the main form to the session and order managers. Initialize
 * starts the underlying service and a timer whose Elapsed events are raised on the owner's thread
 * and re-published as SecondElapsed. The service properties read straight through to OXService.
 */
using System.Windows.Forms;
using System.Timers;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry
{
    public class ServiceManager
    {
        private OXService oxService;
        private Form owner;
        private System.Timers.Timer timer;

        private static ServiceManager instance;

        private static int TIMER_INTERVAL = 1000; // 1 second

        /// <summary>
        /// Order matters: oxService must be set before any manager reads a service through it, and
        /// sessionManager before OrderManager, whose constructor reads SessionManager and
        /// OrderService.
        /// </summary>
        private ServiceManager()
        {
            oxService = OXService.Instance;

            sessionManager = new SessionManager(this);
            orderManager = new OrderManager(this);
            symbolAliasManager = new SymbolAliasManager(this);
            symbolManager = new SymbolManager(this);
            quoteManager = new QuoteManager(this);
            positionManager = new PositionManager(this);
        }

        /// <summary>
        /// The instance is created on first access, which also builds all managers.
        /// </summary>
        public static ServiceManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ServiceManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Should be set before Initialize, because the timer uses the owner as its
        /// SynchronizingObject at that point.
        /// </summary>
        internal Form Owner
        {
            set
            {
                owner = value;
                sessionManager.Owner = value;
                orderManager.Owner = value;
            }
        }

        public void Initialize()
        {
            oxService.Initialize();

            timer = new System.Timers.Timer(TIMER_INTERVAL);
            // With a Form as SynchronizingObject, Elapsed is marshalled onto the UI thread. If
            // owner is null, the events fire on thread-pool threads.
            timer.SynchronizingObject = owner;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.AutoReset = true;
            timer.Enabled = true;
            timer.Start();
        }

        /// <summary>
        /// Raised once per timer interval. Handlers can touch UI objects when Owner was set before
        /// Initialize.
        /// </summary>
        public event ElapsedEventHandler SecondElapsed;

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The event is null when nothing has subscribed, so the check prevents a
            // NullReferenceException.
            if (SecondElapsed != null)
            {
                SecondElapsed(this, e);
            }
        }

        private SessionManager sessionManager;

        public SessionManager SessionManager
        {
            get
            {
                return sessionManager;
            }
        }

        internal SessionService SessionService
        {
            get
            {
                return oxService.SessionService;
            }
        }

        private OrderManager orderManager;

        public OrderManager OrderManager
        {
            get
            {
                return orderManager;
            }
        }

        internal OrderService OrderService
        {
            get
            {
                return oxService.OrderService;
            }
        }

        private QuoteManager quoteManager;

        public QuoteManager QuoteManager
        {
            get
            {
                return quoteManager;
            }
        }

        internal QuoteService QuoteService
        {
            get
            {
                return oxService.QuoteService;
            }
        }

        private SymbolManager symbolManager;

        public SymbolManager SymbolManager
        {
            get
            {
                return symbolManager;
            }
        }

        private SymbolAliasManager symbolAliasManager;

        public SymbolAliasManager SymbolAliasManager
        {
            get
            {
                return symbolAliasManager;
            }
        }

        internal SymbolAliasService SymbolAliasService
        {
            get
            {
                return oxService.SymbolAliasService;
            }
        }

        private PositionManager positionManager;

        public PositionManager PositionManager
        {
            get
            {
                return positionManager;
            }
        }

        internal PositionService PositionService
        {
            get
            {
                return oxService.PositionService;
            }
        }
    }
}
