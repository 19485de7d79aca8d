using System;
using System.Globalization;
using System.Windows.Forms;
using SyreLor.OrderEntry.GarneTo;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// The account's balance figures, as the broker reports them.
    /// </summary>
    public class AccountBalanceControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ListView listView;
        private ColumnHeader itemColumnHeader;
        private ColumnHeader valueColumnHeader;

        private OXBalance balance = OXService.Instance.Balance;

        public AccountBalanceControl()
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

            balance.BalanceUpdated += balance_BalanceUpdated;
            balance.GetBalanceAsync();
        }

        private void balance_BalanceUpdated(object sender, EventArgs e)
        {
            com.garneto.zenvaren.account.CServBalance data = balance.CServBalance;
            listView.Items.Clear();
            AddItem("Account Value", data.AccountValue.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Cash Balance", data.CashBalance.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Market Value", data.MarketValue.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Buying Power", data.BuyingPower.ToString("C", CultureInfo.CurrentCulture));
            AddItem("Margin Balance", data.MarginBalance.ToString("C", CultureInfo.CurrentCulture));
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
            // AccountBalanceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView);
            this.Name = "AccountBalanceControl";
            this.Size = new System.Drawing.Size(330, 160);
            this.ResumeLayout(false);
        }
    }
}
