/*
 * Base list view for the account controls: subclasses call ClearItems and AddItem to rebuild a
 * two-column Item/Value list that fills the control.
 */
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Base of the account windows that show a list of items with their values.
    /// </summary>
    public class AccountItemsControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ListView listView;
        private ColumnHeader itemColumnHeader;
        private ColumnHeader valueColumnHeader;

        public AccountItemsControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void ClearItems()
        {
            listView.Items.Clear();
        }

        /// <summary>
        /// The first string becomes the row's text under Item and the second its subitem under
        /// Value.
        /// </summary>
        protected void AddItem(string item, string value)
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
            // AccountItemsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView);
            this.Name = "AccountItemsControl";
            this.Size = new System.Drawing.Size(330, 160);
            this.ResumeLayout(false);
        }
    }
}
