/*
 * Shows a short account summary that mixes the session held by OXService with the balance and
 * profile. The whole list is redrawn whenever either of those two objects reports an update.
 */
using System;
using System.Globalization;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// An overview of the account from what the program holds: the session, and the balance and
    /// profile once they are fetched.
    /// </summary>
    public class AccountOverviewControl : AccountItemsControl
    {
        private OXService oxService = OXService.Instance;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                oxService.Balance.BalanceUpdated -= account_Updated;
                oxService.Profile.ProfileUpdated -= account_Updated;
            }
            base.Dispose(disposing);
        }

        public override string Text
        {
            get { return "Account Overview"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Drawing before subscribing shows the name and session status at once; balance and
            // profile rows appear only if already held, and otherwise are added by the update
            // handler.
            ShowOverview();
            oxService.Balance.BalanceUpdated += account_Updated;
            oxService.Profile.ProfileUpdated += account_Updated;
            oxService.Balance.GetBalanceAsync();
            oxService.Profile.GetProfileAsync();
        }

        /// <summary>
        /// One handler serves both events because ShowOverview rebuilds every row from the current
        /// state.
        /// </summary>
        private void account_Updated(object sender, EventArgs e)
        {
            ShowOverview();
        }

        private void ShowOverview()
        {
            Session session = oxService.SessionService.Session;
            CServBalance balance = oxService.Balance.CServBalance;
            utCustomerProfile profile = oxService.Profile.CustomerProfile;
            // Clearing first keeps repeated updates from stacking duplicate rows.
            ClearItems();
            AddItem("Name", session.FirstName + " " + session.LastName);
            AddItem("Session", session.Status.ToString());
            // A profile that is missing or carries an error message is left out rather than shown;
            // the balance below follows the same rule through its Message.
            if (profile != null && profile.ErrorMsg == null)
            {
                AddItem("Account Type", profile.AccountType);
            }
            if (balance != null && balance.Message == null)
            {
                AddItem("Account Value", balance.AccountValue.ToString("C", CultureInfo.CurrentCulture));
                AddItem("Buying Power", balance.BuyingPower.ToString("C", CultureInfo.CurrentCulture));
            }
        }
    }
}
