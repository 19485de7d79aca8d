/*
 * Offers a drop-down of order durations whose entries come from the Allow properties and whose
 * selection stays in step with the bindable Duration value. Picking an entry writes Duration,
 * which raises DurationChanged, and setting Duration in code moves the selection. A Market order
 * type disables the control and drops GoodUntilCanceled; any other type enables it and adds that
 * entry back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    [DefaultBindingProperty("Duration")]
    public partial class OrderDurationControl : UserControl
    {
        private OrderDuration duration;
        private OrderType orderType;

        public OrderDurationControl()
        {
            InitializeComponent();

            // add day order to list
            ShowItem(OrderDuration.DayOrder, true);
        }

        [DefaultValue(true)]
        public bool AllowDayOrder
        {
            get { return comboBox.Items.Contains(OrderDuration.DayOrder); }
            set { ShowItem(OrderDuration.DayOrder, value); }
        }

        [DefaultValue(false)]
        public bool AllowGoodUntilCanceled
        {
            get { return comboBox.Items.Contains(OrderDuration.GoodUntilCanceled); }
            set { ShowItem(OrderDuration.GoodUntilCanceled, value); }
        }

        [DefaultValue(false)]
        public bool AllowExtendedHours
        {
            get { return comboBox.Items.Contains(OrderDuration.ExtendedHours); }
            set { ShowItem(OrderDuration.ExtendedHours, value); }
        }

        private void ShowItem(OrderDuration item, bool show)
        {
            if (show && !comboBox.Items.Contains(item))
            {
                comboBox.Items.Add(item);
                // Reselects the held duration after the list changes, so an entry added back for
                // the current value shows as selected again.
                comboBox.SelectedItem = duration;
            }
            else if (!show && comboBox.Items.Contains(item))
            {
                comboBox.Items.Remove(item);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderDuration Duration
        {
            get { return duration; }
            set
            {
                // The change check ends the round trip with the combo box: the selection change
                // this setter causes writes the same value back, which returns here without
                // raising the event twice.
                if (duration != value)
                {
                    duration = value;
                    comboBox.SelectedItem = value;
                    OnDurationChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler DurationChanged;

        protected void OnDurationChanged(EventArgs e)
        {
            if (DurationChanged != null)
            {
                DurationChanged(this, e);
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected, and Duration then keeps its last value.
            if (comboBox.SelectedIndex != -1)
            {
                Duration = (OrderDuration) comboBox.SelectedItem;
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderType OrderType
        {
            get { return orderType; }
            set 
            {
                if (orderType != value)
                {
                    orderType = value;
                    // Both take the comparison result: Market gives false, which disables the
                    // control and removes GoodUntilCanceled; any other type gives true, which
                    // enables it and adds the entry.
                    Enabled = AllowGoodUntilCanceled = (value != OrderType.Market);
                }
            }
        }
    }
}
