/*
 * Fetches the customer's account balance asynchronously for the current session ID and keeps the
 * last successful result. It raises BalanceUpdated only when the reply's message passes the
 * service check.
 */
using System;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;

namespace SyreLor.OrderEntry.GarneTo {
  public class OXBalance {
    private OXService oxService;
    private OXAccountService oxAccountService;
    private OXSessionService oxSessionService;
    private CServBalance cServBalance;
    /// <summary>
    /// Created and subscribed on the first GetBalanceAsync call only, so repeated requests don't
    /// add duplicate completion handlers.
    /// </summary>
    private GetCustBalanceCompletedEventHandler getCustBalanceEventHandler = null;

    public OXBalance(OXService service) {
      oxService = service;
      oxAccountService = service.AccountService;
      oxSessionService = service.SessionService;
    }

    public CServBalance CServBalance {
      get { return cServBalance; }
    }

    public void GetBalanceAsync() {
      if(getCustBalanceEventHandler == null) {
        getCustBalanceEventHandler = new GetCustBalanceCompletedEventHandler(GetCustBalanceCompleted);
        oxAccountService.GetCustBalanceCompleted += getCustBalanceEventHandler;
      }
      oxAccountService.GetCustBalanceAsync(oxSessionService.Session.SessionID, new UserState());
    }

    public event EventHandler BalanceUpdated;

    protected void GetCustBalanceCompleted(object sender, GetCustBalanceCompletedEventArgs e) {
       // A failed call leaves the previous balance in place and raises nothing.
       if(e.Error == null) {
        cServBalance = (CServBalance)e.Result;
        if(oxService.CheckMessage(cServBalance.Message) && BalanceUpdated != null) {
          BalanceUpdated(this, EventArgs.Empty);
        }
       }      
    }


  } // END class OXBalance
} // END namespace
