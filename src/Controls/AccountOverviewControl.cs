using System;
using System.Globalization;
using System.Windows.Forms;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// An overview of the account from what the program holds: the session, and the balance and profile once they are fetched.
    /// </summary>
    public class AccountOverviewControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ListView listView;
        private ColumnHeader itemColumnHeader;
        private ColumnHeader valueColumnHeader;

        private OXService oxService = OXService.Instance;

        public AccountOverviewControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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

            ShowOverview();
            oxService.Balance.BalanceUpdated += account_Updated;
            oxService.Profile.ProfileUpdated += account_Updated;
            oxService.Balance.GetBalanceAsync();
            oxService.Profile.GetProfileAsync();
        }

        private void account_Updated(object sender, EventArgs e)
        {
            ShowOverview();
        }

        private void ShowOverview()
        {
            Session session = oxService.SessionService.Session;
            com.garneto.zenvaren.account.CServBalance balance = oxService.Balance.CServBalance;
            com.garneto.zenvaren.account.utCustomerProfile profile = oxService.Profile.CustomerProfile;
            listView.Items.Clear();
            AddItem("Name", session.FirstName + " " + session.LastName);
            AddItem("Session", session.Status.ToString());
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

        private void AddItem(string item, string value)
        {
            listView.Items.Add(new ListViewItem(new string[] { item, value }));
        }

        private void InitializeComponent()
        {
            this.listView = new System.Windows.Forms.ListView();
            this.itemColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.itemColumnHeader,
            this.valueColumnHeader});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView.Name = "listView";
            this.listView.TabIndex = 0;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // itemColumnHeader
            // 
            this.itemColumnHeader.Text = "Item";
            this.itemColumnHeader.Width = 140;
            // 
            // valueColumnHeader
            // 
            this.valueColumnHeader.Text = "Value";
            this.valueColumnHeader.Width = 180;
            // 
            // AccountOverviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView);
            this.Name = "AccountOverviewControl";
            this.Size = new System.Drawing.Size(330, 160);
            this.ResumeLayout(false);
        }
    }
}
