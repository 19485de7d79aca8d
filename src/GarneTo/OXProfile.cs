/*
 * Fetches the customer profile for the current session from the account service and caches the
 * result. GetProfileAsync hooks its completion handler on the first call only, then starts the
 * request with the session's ID. GetCustProfileCompleted stores the result and raises
 * ProfileUpdated when the service's message check passes. CustomerProfile stays null until a
 * request first completes without error.
 */
namespace SyreLor.OrderEntry.GarneTo {

    using System;

    public class OXProfile {

        private OXService oxService;
        private com.garneto.zenvaren.account.OXAccountService oxAccountService;
        private OXSessionService oxSessionService;

        private com.garneto.zenvaren.account.utCustomerProfile customerProfile;

        private com.garneto.zenvaren.account.GetCustProfileCompletedEventHandler getCustProfileCompletedEventHandler;

        private EventHandler profileUpdated;

        public OXProfile(OXService service) {
            oxService = service;
            oxAccountService = service.AccountService;
            oxSessionService = service.SessionService;
        }

        public com.garneto.zenvaren.account.utCustomerProfile CustomerProfile {
            get {
                return customerProfile;
            }
        }

        public void GetProfileAsync() {
            // The handler is kept in a field so it is attached only once. Without this, every call
            // would add another subscription and each completion would be handled that many times.
            if (getCustProfileCompletedEventHandler == null) {
                getCustProfileCompletedEventHandler = new com.garneto.zenvaren.account.GetCustProfileCompletedEventHandler(GetCustProfileCompleted);
                oxAccountService.GetCustProfileCompleted += getCustProfileCompletedEventHandler;
            }
            oxAccountService.GetCustProfileAsync(oxSessionService.Session.SessionID, new UserState());
        }

        public event EventHandler ProfileUpdated {
            // Synchronized accessors lock the instance while the handler list is changed, so
            // concurrent subscribes and unsubscribes do not lose each other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                profileUpdated += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                profileUpdated -= value;
            }
        }

        protected void GetCustProfileCompleted(object sender, com.garneto.zenvaren.account.GetCustProfileCompletedEventArgs e) {
            // On error, the cached profile and the event are both left untouched. When
            // CheckMessage fails, the new profile is still stored but no event is raised.
            if (e.Error == null) {
                customerProfile = e.Result;
                if (profileUpdated != null && oxService.CheckMessage(e.Result.ErrorMsg)) {
                    profileUpdated(this, EventArgs.Empty);
                }
            }
        }
    }
}
