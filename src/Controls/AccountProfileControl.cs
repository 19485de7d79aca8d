/*
 * Lists the customer's account type and day-trader flag from the shared profile object. The
 * profile is requested on load and the list is rebuilt on each ProfileUpdated.
 */
using System;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// The customer's profile, as the broker reports it.
    /// </summary>
    public class AccountProfileControl : AccountItemsControl
    {
        private OXProfile profile = OXService.Instance.Profile;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooked on dispose so the profile object no longer holds a reference to this
                // control.
                profile.ProfileUpdated -= profile_ProfileUpdated;
            }
            base.Dispose(disposing);
        }

        public override string Text
        {
            get { return "Account Profile"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Subscribed before the request so an update raised by it reaches the handler.
            profile.ProfileUpdated += profile_ProfileUpdated;
            profile.GetProfileAsync();
        }

        private void profile_ProfileUpdated(object sender, EventArgs e)
        {
            utCustomerProfile data = profile.CustomerProfile;
            ClearItems();
            AddItem("Account Type", data.AccountType);
            AddItem("Day Trader", data.DayTrader ? "Yes" : "No");
        }
    }
}
