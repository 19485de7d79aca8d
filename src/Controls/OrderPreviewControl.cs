using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Read-only summary of an order, one row per term: what is traded (each leg of a multi-leg
    /// order), the price, the duration and the trigger of an advanced order.
    /// </summary>
    public class OrderPreviewControl : OrderControl
    {
        private TableLayoutPanel tableLayoutPanel;

        public OrderPreviewControl()
        {
            InitializeComponent();
        }

        protected override void OnOrderChanged(EventArgs e)
        {
            // Layout is suspended while the rows are rebuilt, so the panel lays out once instead
            // of after every label.
            tableLayoutPanel.SuspendLayout();
            tableLayoutPanel.Controls.Clear();
            // RowCount goes back to 0 so AddRow numbers the new rows from row 0.
            tableLayoutPanel.RowCount = 0;
            AddRows(Order);
            tableLayoutPanel.ResumeLayout();
            // The host sizes itself from this control before it is shown, so the size is taken
            // from the rows now rather than from a later layout.
            Size size = tableLayoutPanel.GetPreferredSize(Size.Empty);
            // The width never drops below MinimumSize, and the height follows the rows. Rows
            // wanting 300 by 120 give a size of 380 by 120, using the designer minimum of 380.
            Size = new Size(Math.Max(size.Width, MinimumSize.Width), size.Height);

            // The base call comes last, so OrderChanged handlers see the rebuilt rows and the new
            // size.
            base.OnOrderChanged(e);
        }

        /// <summary>Adds the rows that describe the order.</summary>
        protected virtual void AddRows(Order order)
        {
            // A multi-leg order lists each leg's action, quantity and symbol. Price, duration and
            // trigger come from the order as a whole.
            MultiLegOrder multiLegOrder = order as MultiLegOrder;
            if (multiLegOrder != null)
            {
                AddRow("Strategy", Utils.GetLocalizedString(multiLegOrder.StrategyType));
                for (int i = 0; i < multiLegOrder.LegCount; i++)
                {
                    Order leg = multiLegOrder.BindingList[i];
                    // Legs are numbered from 1. N0 groups digits with no decimals, so 1500 shows
                    // as 1,500 in an en-US culture.
                    AddRow("Leg " + (i + 1), Utils.GetLocalizedString(leg.Action) + " " +
                        leg.Quantity.ToString("N0", CultureInfo.CurrentCulture) + " " + leg.Symbol);
                }
            }
            else
            {
                AddRow("Symbol", order.Symbol);
                AddRow("Action", Utils.GetLocalizedString(order.Action));
                AddRow("Quantity", order.Quantity.ToString("N0", CultureInfo.CurrentCulture) +
                    (order.AllOrNone ? " (all or none)" : string.Empty));
            }
            AddRow("Price", order.OrderTypeDescription);
            AddRow("Duration", Utils.GetLocalizedString(order.Duration));
            // Routing is shown only for single-leg stock orders.
            if (order.SecurityType == SecurityType.Stock && multiLegOrder == null)
            {
                AddRow("Routing", Utils.GetLocalizedString(order.Route));
            }

            // Advanced order types other than these two add no trigger row.
            switch (order.AdvancedOrderType)
            {
                case AdvancedOrderType.TrailingStop:
                    AddRow("Trailing stop", order.ContingentSymbol + " " +
                        Utils.GetLocalizedString(order.TriggerType) + " " +
                        order.ContingentPrice.ToString(CultureInfo.CurrentCulture) + " " +
                        Utils.GetLocalizedString(order.TrailType) + " " +
                        Utils.GetLocalizedString(order.TrailDirection));
                    break;
                case AdvancedOrderType.Contingent:
                    AddRow("Contingent on", order.ContingentSymbol + " " +
                        Utils.GetLocalizedString(order.TriggerType) + " " +
                        Utils.GetLocalizedString(order.ContingentDirection) + " " +
                        order.ContingentPrice.ToString(CultureInfo.CurrentCulture));
                    break;
            }
        }

        /// <summary>Adds a caption and its value as the next row.</summary>
        protected void AddRow(string caption, string value)
        {
            // The post-increment gives the new row the old count. With RowCount 2, the row goes in
            // at index 2 and RowCount becomes 3.
            int row = tableLayoutPanel.RowCount++;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel.Controls.Add(NewLabel(caption, true), 0, row);
            tableLayoutPanel.Controls.Add(NewLabel(value, false), 1, row);
        }

        private Label NewLabel(string text, bool caption)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Margin = new Padding(3);
            label.Text = text;
            if (caption)
            {
                // Captions use the control's own font in bold; values keep the inherited font.
                label.Font = new Font(Font, FontStyle.Bold);
            }
            return label;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 0;
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // OrderPreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(380, 0);
            this.Name = "OrderPreviewControl";
            this.Size = new System.Drawing.Size(380, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
