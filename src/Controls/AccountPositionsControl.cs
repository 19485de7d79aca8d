/*
 * A Windows Forms user control that lists account positions in a read-only grid bound to a
 * PositionList kept up to date by the shared PositionManager. The date range and security type
 * pickers copy their values into the list as filters and restart watching; the first watch starts
 * when the control loads. A left-button drag from a data row copies the selected rows out: one row
 * as its symbol text, several rows as a comma-separated symbol string plus a grouped strategy
 * structure. A context menu item builds a close order for the current row's position and passes it
 * to the order manager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SyreLor.OrderEntry.Controls
{
    public class AccountPositionsControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private CoreDataGridView dataGridView;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem closePositionToolStripMenuItem;
        private SecurityTypeControl securityTypeControl;
        private System.Windows.Forms.Label securityLabel;
        private System.Windows.Forms.Label dateLabel;
        private DateRangeControl dateRangeControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbolColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn securityTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn basePriceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPriceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceChangeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn profitLossColumn;

        private ServiceManager serviceManager;
        private PositionManager positionManager;
        /// <summary>
        /// This one list instance stays bound to the grid for the control's lifetime; filter
        /// changes mutate it in place and register it again rather than replacing it.
        /// </summary>
        private PositionList positionList = new PositionList();
        /// <summary>
        /// Set by CellMouseDown on a data row and cleared either on mouse up or just before the
        /// drag starts.
        /// </summary>
        private bool dragging;
        /// <summary>
        /// A box of the system drag size centred on the press point; the drag starts only once the
        /// pointer leaves it.
        /// </summary>
        private Rectangle dragRect;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Watching ends while disposing, so the manager stops updating a list whose grid
                // is gone; clearing the field makes a second Dispose skip this call.
                if(positionManager != null)
                {
                    positionManager.EndWatching(positionList);
                    positionManager = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closePositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securityLabel = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            this.securityTypeControl = new SyreLor.OrderEntry.Controls.SecurityTypeControl();
            this.dateRangeControl = new SyreLor.OrderEntry.Controls.DateRangeControl();
            this.dataGridView = new SyreLor.OrderEntry.Controls.CoreDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.symbolColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.securityTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basePriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceChangeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profitLossColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closePositionToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(164, 26);
            // 
            // closePositionToolStripMenuItem
            // 
            this.closePositionToolStripMenuItem.Name = "closePositionToolStripMenuItem";
            this.closePositionToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.closePositionToolStripMenuItem.Text = "&Close Position...";
            this.closePositionToolStripMenuItem.Click += new System.EventHandler(this.closePositionToolStripMenuItem_Click);
            // 
            // securityLabel
            // 
            this.securityLabel.AutoSize = true;
            this.securityLabel.Location = new System.Drawing.Point(127, 3);
            this.securityLabel.Name = "securityLabel";
            this.securityLabel.Size = new System.Drawing.Size(45, 13);
            this.securityLabel.TabIndex = 11;
            this.securityLabel.Text = "Security";
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(0, 3);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(30, 13);
            this.dateLabel.TabIndex = 8;
            this.dateLabel.Text = "Date";
            // 
            // securityTypeControl
            // 
            this.securityTypeControl.Location = new System.Drawing.Point(130, 19);
            this.securityTypeControl.Name = "securityTypeControl";
            this.securityTypeControl.Size = new System.Drawing.Size(121, 21);
            this.securityTypeControl.TabIndex = 12;
            this.securityTypeControl.SecurityTypeChanged += new System.EventHandler(this.securityTypeControl_SecurityTypeChanged);
            // 
            // dateRangeControl
            // 
            this.dateRangeControl.Location = new System.Drawing.Point(3, 19);
            this.dateRangeControl.Name = "dateRangeControl";
            this.dateRangeControl.Size = new System.Drawing.Size(121, 21);
            this.dateRangeControl.TabIndex = 7;
            this.dateRangeControl.DateRangeChanged += new System.EventHandler(this.dateRangeControl_DateRangeChanged);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowDrop = true;
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.symbolColumn,
            this.descriptionColumn,
            this.securityTypeColumn,
            this.quantityColumn,
            this.basePriceColumn,
            this.lastPriceColumn,
            this.priceChangeColumn,
            this.valueColumn,
            this.profitLossColumn});
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.DataSource = this.bindingSource;
            this.dataGridView.Location = new System.Drawing.Point(0, 46);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(543, 324);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDown);
            this.dataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDown);
            this.dataGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseMove);
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.dataGridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView_DragEnter);
            this.dataGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView_DragDrop);
            this.dataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseUp);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SyreLor.OrderEntry.Position);
            // 
            // symbolColumn
            // 
            this.symbolColumn.DataPropertyName = "Symbol";
            this.symbolColumn.HeaderText = "Symbol";
            this.symbolColumn.Name = "symbolColumn";
            this.symbolColumn.ReadOnly = true;
            this.symbolColumn.Width = 70;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.DataPropertyName = "Description";
            this.descriptionColumn.HeaderText = "Description";
            this.descriptionColumn.Name = "descriptionColumn";
            this.descriptionColumn.ReadOnly = true;
            this.descriptionColumn.Width = 140;
            // 
            // securityTypeColumn
            // 
            this.securityTypeColumn.DataPropertyName = "SecurityType";
            this.securityTypeColumn.HeaderText = "Type";
            this.securityTypeColumn.Name = "securityTypeColumn";
            this.securityTypeColumn.ReadOnly = true;
            this.securityTypeColumn.ToolTipText = "Security Type";
            this.securityTypeColumn.Width = 60;
            // 
            // quantityColumn
            // 
            this.quantityColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.quantityColumn.HeaderText = "Qty";
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.ReadOnly = true;
            this.quantityColumn.ToolTipText = "Quantity";
            this.quantityColumn.Width = 50;
            // 
            // basePriceColumn
            // 
            this.basePriceColumn.DataPropertyName = "BasePrice";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.basePriceColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.basePriceColumn.HeaderText = "Price";
            this.basePriceColumn.Name = "basePriceColumn";
            this.basePriceColumn.ReadOnly = true;
            this.basePriceColumn.ToolTipText = "Base Price";
            this.basePriceColumn.Width = 60;
            // 
            // lastPriceColumn
            // 
            this.lastPriceColumn.DataPropertyName = "LastPrice";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.lastPriceColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.lastPriceColumn.HeaderText = "Last";
            this.lastPriceColumn.Name = "lastPriceColumn";
            this.lastPriceColumn.ReadOnly = true;
            this.lastPriceColumn.ToolTipText = "Last Price";
            this.lastPriceColumn.Width = 60;
            // 
            // priceChangeColumn
            // 
            this.priceChangeColumn.DataPropertyName = "PriceChange";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.priceChangeColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.priceChangeColumn.HeaderText = "Change";
            this.priceChangeColumn.Name = "priceChangeColumn";
            this.priceChangeColumn.ReadOnly = true;
            this.priceChangeColumn.Width = 70;
            // 
            // valueColumn
            // 
            this.valueColumn.DataPropertyName = "Value";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.valueColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.valueColumn.HeaderText = "Value";
            this.valueColumn.Name = "valueColumn";
            this.valueColumn.ReadOnly = true;
            this.valueColumn.Width = 80;
            // 
            // profitLossColumn
            // 
            this.profitLossColumn.DataPropertyName = "ProfitLoss";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.profitLossColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.profitLossColumn.HeaderText = "Profit/Loss";
            this.profitLossColumn.Name = "profitLossColumn";
            this.profitLossColumn.ReadOnly = true;
            this.profitLossColumn.Width = 80;
            // 
            // AccountPositionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.securityTypeControl);
            this.Controls.Add(this.securityLabel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.dateRangeControl);
            this.Controls.Add(this.dataGridView);
            this.Name = "AccountPositionsControl";
            this.Size = new System.Drawing.Size(543, 370);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public AccountPositionsControl()
        {
            InitializeComponent();

            this.serviceManager = ServiceManager.Instance;
            this.positionManager = serviceManager.PositionManager;

            // The designer binds to typeof(Position) only so the columns can be laid out; the live
            // list replaces that type here.
            this.bindingSource.DataSource = positionList;
            this.dateRangeControl.DateRange = DateRange.All;
            this.securityTypeControl.SecurityType = SecurityType.All;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // The first watch happens here, after the handle exists, because the change handlers
            // skip refreshes until then.
            RefreshData();
        }

        #region ControlExtension Overrides

        public override string Text
        {
            get
            {
                return "Account Positions";
            }
        }

        #endregion

        /// <summary>
        /// Both filters must be copied into the list before StartWatching so the manager sees the
        /// current date range and security type.
        /// </summary>
        private void RefreshData()
        {
            positionList.DateRange = dateRangeControl.DateRange;
            positionList.SecurityType = securityTypeControl.SecurityType;
            positionManager.StartWatching(positionList);
        }

        private void dateRangeControl_DateRangeChanged(object sender, System.EventArgs e)
        {
            // Changes that arrive before the handle is created are skipped, such as those that
            // could follow the defaults set in the constructor; OnLoad then does the first refresh
            // with the current values.
            if (this.IsHandleCreated)
            {
                RefreshData();
            }
        }

        private void securityTypeControl_SecurityTypeChanged(object sender, System.EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                RefreshData();
            }
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn column = dataGridView.Columns[e.ColumnIndex];
            // Only the profit/loss and change columns are coloured, and only when the value is a
            // boxed double. Any other type, null or exactly zero keeps the default colours. For
            // example, -12.5 shows red, or light pink when its row is selected.
            if (column.Equals(this.profitLossColumn) || column.Equals(this.priceChangeColumn))
            {
                if (e.Value is double)
                {
                    double value = (double)e.Value;
                    if (value < 0)
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.LightPink;
                    }
                    else if (value > 0)
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Green;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.LightGreen;
                    }
                }
            }
        }

        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void dataGridView_MouseMove(object sender, MouseEventArgs e)
        {
            // With a 4x4 drag size and a press at (100,50), dragRect spans x 98 to 101 and y 48 to
            // 51. Moving to (103,50) with the left button still held therefore starts the drag.
            if (dragging && e.Button == MouseButtons.Left && !dragRect.Contains(e.X, e.Y))
            {
                // The drag loop takes the mouse-up, so the flag is cleared here.
                dragging = false;
                BeginDrag();
            }
        }

        private void dataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // RowIndex is -1 for the column header, so a press on a header never arms a drag.
                if (e.RowIndex >= 0)
                {
                    dragging = true;
                    Size dragSize = SystemInformation.DragSize;
                    dragRect = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
                }   
            }
        }

        /// <summary>
        /// Reads the grid's selected rows rather than the row under the pointer, which works
        /// because the grid uses full-row selection.
        /// </summary>
        private void BeginDrag()
        {
            DataGridViewSelectedRowCollection rows = dataGridView.SelectedRows;

            DataObject dragData = null;

            if (rows != null)
            {
                int count = rows.Count;
                // A single row is dragged as its symbol text only, with no strategy data attached.
                if (count == 1)
                {
                    PositionData data = new PositionData((Position)rows[0].DataBoundItem);
                    dragData = new DataObject(data.symbol);
                }
                else if(count > 1)
                {
                    // Create the series first so we can check its size as we process
                    StrategyData data = default(StrategyData);
                    data.groups = new GroupData[StrategyData.MaxGroups];
                    data.count = 0;

                    // Create the first group
                    GroupData groupData = default(GroupData);
                    groupData.count = 0;
                    groupData.positions = new PositionData[GroupData.MaxPositions];

                    // Create a string version of the series for tooltips
                    StringBuilder symbols = new StringBuilder();

                    foreach (DataGridViewRow row in rows)
                    {
                        PositionData positionData = new PositionData((Position)row.DataBoundItem);
                        // Positions are packed in selection order. With a group capacity of 2,
                        // five rows become groups of 2, 2 and 1, provided enough groups are
                        // allowed.
                        groupData.positions[groupData.count++] = positionData;
                        // The symbol is appended before the capacity checks, so the text covers
                        // exactly the rows that reach the strategy data. Rows after a break appear
                        // in neither.
                        symbols.Append(positionData.symbol + ",");

                        // Check if group is too large
                        if (groupData.count >= GroupData.MaxPositions)
                        {
                            // Add completed group to series
                            data.groups[data.count++] = groupData;

                            // Check if series is too large
                            if (data.count >= StrategyData.MaxGroups)
                            {
                                // Exit this loop and drop what we have
                                break;
                            }

                            // Re-initialize group
                            groupData = default(GroupData);
                            // default(GroupData) resets count to zero, so only the positions array
                            // needs to be created again.
                            groupData.positions = new PositionData[GroupData.MaxPositions];
                        }
                    }
                    // Add the last group if it has legs
                    if (data.count < StrategyData.MaxGroups && groupData.count > 0)
                    {
                        data.groups[data.count++] = groupData;
                    }

                    // Remove the last comma
                    if (symbols.Length > 0)
                    {
                        // Removes the trailing comma, so "A,B," becomes "A,B".
                        symbols.Remove(symbols.Length - 1, 1);
                    }

                    // Create a data object
                    dragData = new DataObject(symbols.ToString());
                    // The strategy structure is stored under its own format next to the text, with
                    // autoConvert off, so a drop target can read either one.
                    dragData.SetData(AspenDataFormats.Strategy, false, data);
                }

                // Drag the symbols
                try
                {
                    // dragData stays null when no rows are selected, and then no drag starts.
                    if(dragData != null)
                    {
                        this.DoDragDrop(dragData, DragDropEffects.Copy);
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception from the drag loop is shown to the user instead of escaping
                    // the mouse-move handler.
                    MessageBox.Show(this, ex.Message, "Drag & Drop");
                }
            }
        }

        private void dataGridView_DragDrop(object sender, DragEventArgs e)
        {
            IDataObject dragData = e.Data;
            // Only data in the Position format is read; drops in any other format are ignored.
            if (dragData.GetDataPresent(AspenDataFormats.Position))
            {
                PositionData data = (PositionData)dragData.GetData(AspenDataFormats.Position);
                DateTime insertDate = DateTimeConverter.FromAspenTime(data.insertDate);
            }
        }

        private void dataGridView_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag that enters is offered Copy, whatever formats it carries.
            e.Effect = DragDropEffects.Copy;
        }

        private void closePositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the current cell's row, so when several rows are selected only the position
            // under the current cell gets a close order.
            DataGridViewCell cell = dataGridView.CurrentCell;
            if (cell != null)
            {
                Position position = (Position)(cell.OwningRow.DataBoundItem);
                Order order = Order.CreateCloseOrder(position);
                this.serviceManager.OrderManager.ShowOrderForm(order);
            }
        }
    }
}
