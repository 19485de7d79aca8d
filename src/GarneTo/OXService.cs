/*
 * Holds one process-wide entry point to the OX web services. It creates the account and order
 * proxies up front and builds each higher-level OX service lazily on first access, passing itself
 * so each service can reach the shared proxies. Because every getter caches its instance, all
 * callers share the same session, quote, position and other services, and events raised on one are
 * seen by all subscribers. CheckMessage turns a message returned by an OX call into a Result and
 * lets the session service raise login or session events before reporting success.
 */
namespace SyreLor.OrderEntry.GarneTo
{
    public class OXService
    {
        private static OXService instance;

        private com.garneto.zenvaren.account.OXAccountService oxAccountService;
        private com.garneto.zenvaren.order.OXServiceOrder oxServiceOrder;

        private OXSessionService oxSessionService;
        private OXQuoteService oxQuoteService;
        private OXSymbolAliasService oxSymbolAliasService;
        private OXPositionService oxPositionService;
        private OXBalance oxBalance;
        private OXProfile oxProfile;
        private OXOrderService oxOrderService;

        /// <summary>
        /// Private, so instances come only from Instance; both proxies exist before any wrapper is
        /// built, since OXSessionService reads AccountService in its constructor.
        /// </summary>
        private OXService()
        {
            oxAccountService = new com.garneto.zenvaren.account.OXAccountService();
            oxServiceOrder = new com.garneto.zenvaren.order.OXServiceOrder();
        }

        public static OXService Instance
        {
            get
            {
                // Created on first access and reused by every later caller.
                if (instance == null) 
                {
                    instance = new OXService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Starts an asynchronous call on the account proxy and returns without waiting for the
        /// reply.
        /// </summary>
        public void Initialize()
        {
            oxAccountService.GetXMLSessionAsync(string.Empty, string.Empty, new UserState());
        }

        public com.garneto.zenvaren.account.OXAccountService AccountService
        {
            get { return oxAccountService; }
        }

        public com.garneto.zenvaren.order.OXServiceOrder ServiceOrder
        {
            get { return oxServiceOrder; }
        }

        public OXSessionService SessionService
        {
            get
            {
                if (oxSessionService == null)
                {
                    oxSessionService = new OXSessionService(this);
                }
                return oxSessionService;
            }
        }

        public OXQuoteService QuoteService
        {
            get
            {
                if (oxQuoteService == null)
                {
                    oxQuoteService = new OXQuoteService(this);
                }
                return oxQuoteService;
            }
        }

        public OXSymbolAliasService SymbolAliasService
        {
            get
            {
                if (oxSymbolAliasService == null)
                {
                    oxSymbolAliasService = new OXSymbolAliasService(this);
                }
                return oxSymbolAliasService;
            }
        }

        public OXPositionService PositionService
        {
            get
            {
                if (oxPositionService == null)
                {
                    oxPositionService = new OXPositionService(this);
                }
                return oxPositionService;
            }
        }

        public OXBalance Balance 
        {
            get
            {
                if (oxBalance == null)
                {
                    oxBalance = new OXBalance(this);
                }
                return oxBalance;
            }
        }

        public OXProfile Profile
        {
            get
            {
                if (oxProfile == null)
                {
                    oxProfile = new OXProfile(this);
                }
                return oxProfile;
            }
        }

        public OXOrderService OrderService
        {
            get
            {
                if (oxOrderService == null)
                {
                    oxOrderService = new OXOrderService(this);
                }
                return oxOrderService;
            }
        }

        /// <summary>
        /// Example: a null message maps to Success and returns true with no event; "Invalid
        /// Session" raises InvalidSession on SessionService and returns false; any other text
        /// returns false with no event.
        /// </summary>
        public bool CheckMessage(string message)
        {
            Result result = new Result(message);
            SessionService.HandleResult(result);
            return result.ResultCode == ResultCode.Success;
        }
    }
}
