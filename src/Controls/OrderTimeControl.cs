/*
 * Wraps a DateTimePicker that shows only hours and minutes with up and down arrows, and exposes it
 * as the bindable Time property. The picker's ValueChanged is passed on as TimeChanged, so a
 * binding on Time learns of each edit.
 */
namespace SyreLor.OrderEntry.Controls {

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Picker for a time of day, such as the start or end of a trading window.
    /// </summary>
    [DefaultBindingProperty("Time")]
    public class OrderTimeControl : UserControl {

        private IContainer components = null;

        private DateTimePicker dateTimePicker;

        public OrderTimeControl() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.dateTimePicker = new DateTimePicker();
            this.SuspendLayout();
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dateTimePicker.CustomFormat = "HH:mm";
            this.dateTimePicker.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(0, 0);
            this.dateTimePicker.Margin = new Padding(0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ShowUpDown = true;
            this.dateTimePicker.Size = new System.Drawing.Size(80, 20);
            this.dateTimePicker.TabIndex = 0;
            this.dateTimePicker.ValueChanged += new EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // OrderTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dateTimePicker);
            this.Name = "OrderTimeControl";
            this.Size = new System.Drawing.Size(80, 20);
            this.ResumeLayout(false);
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Time {
            get {
                // The date part is whatever the picker holds; only the time of day carries
                // meaning.
                return dateTimePicker.Value;
            }
            set {
                // Only the time of day is kept, on today's date, so any DateTime (an order's unset
                // DateTime.MinValue too) fits the picker's range. The picker raises ValueChanged
                // only when the value really changes.
                dateTimePicker.Value = DateTime.Today.Add(value.TimeOfDay);
            }
        }

        /// <summary>
        /// Raised when the user changes the picker and when the Time setter changes its value; its
        /// name follows the Time plus Changed pattern that data binding looks for.
        /// </summary>
        public event EventHandler TimeChanged;

        protected void OnTimeChanged(EventArgs e) {
            if (TimeChanged != null) {
                TimeChanged(this, e);
            }
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e) {
            OnTimeChanged(e);
        }
    }
}
