/*
 * Wraps a drop-down list of fixed date ranges as a bindable DateRange property. Picking an item
 * sets the property and setting the property selects the item; either way DateRangeChanged is
 * raised once for each actual change.
 */
namespace SyreLor.OrderEntry.Controls {

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Date range picker offering the ranges that OrderList and PositionList compute.
    /// </summary>
    [DefaultBindingProperty("DateRange")]
    public class DateRangeControl : UserControl {

        /// <summary>
        /// The order here is the order shown in the drop-down.
        /// </summary>
        private static DateRange[] DateRanges = {
            DateRange.All, DateRange.Today, DateRange.Yesterday, DateRange.Last7Days,
            DateRange.Last30Days, DateRange.CurrentMonth, DateRange.PreviousMonth,
            DateRange.Last3Months, DateRange.Last6Months, DateRange.YearToDate, DateRange.LastYear,
            DateRange.PreviousYear, DateRange.TaxYear
        };

        private IContainer components = null;

        private ComboBox comboBox;

        private DateRange dateRange;

        public DateRangeControl() {
            InitializeComponent();
            foreach (DateRange item in DateRanges) {
                comboBox.Items.Add(item);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.comboBox = new ComboBox();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new System.Drawing.Point(0, 0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(121, 21);
            this.comboBox.TabIndex = 0;
            this.comboBox.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // DateRangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBox);
            this.Name = "DateRangeControl";
            this.Size = new System.Drawing.Size(121, 21);
            this.ResumeLayout(false);
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateRange DateRange {
            get {
                return dateRange;
            }
            // The equality check stops the loop through SelectedIndexChanged.
            set {
                if (dateRange != value) {
                    dateRange = value;
                    // This raises SelectedIndexChanged, which calls back into this setter with the
                    // same value.
                    comboBox.SelectedItem = value;
                    // Raised after both the field and the list are updated, so handlers that read
                    // DateRange see the new value.
                    OnDateRangeChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler DateRangeChanged;

        protected void OnDateRangeChanged(EventArgs e) {
            // With no subscribers the event is null and nothing is raised.
            if (DateRangeChanged != null) {
                DateRangeChanged(this, e);
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // An index of -1 means nothing is selected, so there is no DateRange to copy.
            if (comboBox.SelectedIndex != -1) {
                this.DateRange = (DateRange)comboBox.SelectedItem;
            }
        }
    }
}
