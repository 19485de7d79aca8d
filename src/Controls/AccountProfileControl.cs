using System;
using System.Globalization;
using System.Windows.Forms;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// The customer's profile, as the broker reports it.
    /// </summary>
    public class AccountProfileControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ListView listView;
        private ColumnHeader itemColumnHeader;
        private ColumnHeader valueColumnHeader;

        private OXProfile profile = OXService.Instance.Profile;

        public AccountProfileControl()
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

            profile.ProfileUpdated += profile_ProfileUpdated;
            profile.GetProfileAsync();
        }

        private void profile_ProfileUpdated(object sender, EventArgs e)
        {
            com.garneto.zenvaren.account.utCustomerProfile data = profile.CustomerProfile;
            listView.Items.Clear();
            AddItem("Account Type", data.AccountType);
            AddItem("Day Trader", data.DayTrader ? "Yes" : "No");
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
            // AccountProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView);
            this.Name = "AccountProfileControl";
            this.Size = new System.Drawing.Size(330, 160);
            this.ResumeLayout(false);
        }
    }
}
