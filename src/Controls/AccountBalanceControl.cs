/*
 * Lists the account balance figures from the balance object held by OXService.Instance. It
 * requests them when the control loads and rebuilds the list each time that object raises
 * BalanceUpdated.
 */
using System;
using System.Globalization;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// The account's balance figures, as the broker reports them.
    /// </summary>
    public class AccountBalanceControl : AccountItemsControl
    {
        private OXBalance balance = OXService.Instance.Balance;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The balance object's event keeps a reference to this control, so the handler is
                // removed on dispose to stop updates reaching a disposed control.
                balance.BalanceUpdated -= balance_BalanceUpdated;
            }
            base.Dispose(disposing);
        }

        public override string Text
        {
            get { return "Account Balances"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Subscribing before the request means an update raised by that request is not missed.
            balance.BalanceUpdated += balance_BalanceUpdated;
            balance.GetBalanceAsync();
        }

        private void balance_BalanceUpdated(object sender, EventArgs e)
        {
            CServBalance data = balance.CServBalance;
            ClearItems();
            // The "C" format follows the current culture's currency rules, e.g. 1234.5 becomes
            // $1,234.50 under en-US.
            AddItem("Account Value", data.AccountValue.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Cash Balance", data.CashBalance.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Market Value", data.MarketValue.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Buying Power", data.BuyingPower.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Margin Balance", data.MarginBalance.ToString("C", CultureInfo.CurrentCulture));
        }
    }
}
