using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Quotes of the symbols the user types in. Each quote shown is referenced, so the quote
    /// manager keeps refreshing it while the window is open.
    /// </summary>
    public class QuoteControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label symbolLabel;
        private TextBox symbolTextBox;
        private Button addButton;
        private CoreDataGridView dataGridView;
        private BindingSource bindingSource;

        private QuoteManager quoteManager;
        private DataBindingList<Quote> quoteList = new DataBindingList<Quote>();

        public QuoteControl()
        {
            InitializeComponent();

            quoteManager = ServiceManager.Instance.QuoteManager;
            bindingSource.DataSource = quoteList;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Released quotes are no longer refreshed.
                foreach (Quote quote in quoteList)
                {
                    quote.RemoveReference(this);
                }
            }
            base.Dispose(disposing);
        }

        public override string Text
        {
            get { return "Quotes"; }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string text = symbolTextBox.Text.Trim();
            if (text.Length > 0)
            {
                quoteManager.GetQuoteAsync(text, quoteManager_GetQuoteCompleted);
                symbolTextBox.Clear();
            }
        }

        private void symbolTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                addButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows the quote, found or not; a quote not found shows its error as its description.
        /// </summary>
        private void quoteManager_GetQuoteCompleted(object sender, QuoteEventArgs e)
        {
            Quote quote = e.Quote;
            if (!IsDisposed && !quoteList.Contains(quote))
            {
                quote.AddReference(this);
                quoteList.Add(quote);
            }
        }

        private void dataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            ((Quote)e.Row.DataBoundItem).RemoveReference(this);
        }

        private DataGridViewTextBoxColumn NewColumn(string property, string header, string format, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property + "Column";
            column.ReadOnly = true;
            column.Width = width;
            column.DefaultCellStyle.Format = format;
            return column;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.symbolLabel = new System.Windows.Forms.Label();
            this.symbolTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.dataGridView = new SyreLor.OrderEntry.Controls.CoreDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // symbolLabel
            // 
            this.symbolLabel.AutoSize = true;
            this.symbolLabel.Location = new System.Drawing.Point(0, 6);
            this.symbolLabel.Name = "symbolLabel";
            this.symbolLabel.Text = "Symbol";
            // 
            // symbolTextBox
            // 
            this.symbolTextBox.Location = new System.Drawing.Point(50, 3);
            this.symbolTextBox.Name = "symbolTextBox";
            this.symbolTextBox.Size = new System.Drawing.Size(100, 20);
            this.symbolTextBox.TabIndex = 0;
            this.symbolTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.symbolTextBox_KeyDown);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(156, 2);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 22);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "Get Quote";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            NewColumn("Symbol", "Symbol", null, 60),
            NewColumn("Description", "Description", null, 150),
            NewColumn("LastPrice", "Last", "N2", 60),
            NewColumn("BidPrice", "Bid", "N2", 60),
            NewColumn("AskPrice", "Ask", "N2", 60),
            NewColumn("BidSize", "Bid Size", "N0", 60),
            NewColumn("AskSize", "Ask Size", "N0", 60),
            NewColumn("Volume", "Volume", "N0", 80),
            NewColumn("OpenPrice", "Open", "N2", 60),
            NewColumn("HighPrice", "High", "N2", 60),
            NewColumn("LowPrice", "Low", "N2", 60),
            NewColumn("ClosePrice", "Close", "N2", 60),
            NewColumn("OpenInterest", "Open Int.", "N0", 70)});
            this.dataGridView.DataSource = this.bindingSource;
            this.dataGridView.Location = new System.Drawing.Point(0, 28);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(640, 242);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView_UserDeletingRow);
            // 
            // QuoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.symbolLabel);
            this.Controls.Add(this.symbolTextBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.dataGridView);
            this.Name = "QuoteControl";
            this.Size = new System.Drawing.Size(640, 270);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
