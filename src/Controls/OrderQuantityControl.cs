/*
 * Edits an order quantity in a text box beside optional Shares and $ Amount radio buttons and an
 * All or None check box. The Allow and Enable properties map straight to the Visible and Enabled
 * state of those child controls, and the Action and OrderType setters switch that Enabled state
 * from the order's side and type. Quantity and AllOrNone read and write the child controls
 * directly for binding. Their Changed events fire only from user actions: validating the text box
 * or clicking the check box.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    [DefaultBindingProperty("Quantity")]
    public partial class OrderQuantityControl : UserControl
    {
        private OrderAction action;
        private OrderType orderType;

        public OrderQuantityControl()
        {
            InitializeComponent();
        }

        #region Properties

        [DefaultValue(false)]
        public bool AllowShares
        {
            get { return sharesRadioButton.Visible; }
            set { sharesRadioButton.Visible = value; }
        }

        [DefaultValue(true)]
        public bool EnableShares
        {
            get { return sharesRadioButton.Enabled; }
            set { sharesRadioButton.Enabled = value; }
        }

        [DefaultValue(false)]
        public bool AllowAmount
        {
            get { return amountRadioButton.Visible; }
            set { amountRadioButton.Visible = value; }
        }

        [DefaultValue(true)]
        public bool EnableAmount
        {
            get { return amountRadioButton.Enabled; }
            set { amountRadioButton.Enabled = value; }
        }

        [DefaultValue(true)]
        public bool AllowAllOrNone
        {
            get { return allOrNoneCheckBox.Visible; }
            set { allOrNoneCheckBox.Visible = value; }
        }

        [DefaultValue(true)]
        public bool EnableAllOrNone
        {
            get { return allOrNoneCheckBox.Enabled; }
            set { allOrNoneCheckBox.Enabled = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public double Quantity
        {
            get
            {
                double value;
                // TryParse uses the current culture, and a failed parse leaves value at zero, so
                // empty or non-numeric text such as "abc" reads as 0.
                Double.TryParse(quantityTextBox.Text, out value);
                return value;
            }
            set
            {
                // Writing the text from code does not raise QuantityChanged, which fires only
                // after the text box is validated.
                quantityTextBox.Text = value.ToString();
            }
        }

        #endregion

        #region Events

        public event EventHandler QuantityChanged;

        protected void OnQuantityChanged(EventArgs e)
        {
            if (QuantityChanged != null)
                QuantityChanged(this, e);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        private void quantityTextBox_Validated(object sender, EventArgs e)
        {
            OnQuantityChanged(e);
        }

        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public bool AllOrNone
        {
            get { return allOrNoneCheckBox.Checked; }
            // Setting Checked from code doesn't raise AllOrNoneChanged, since that event is raised
            // only from the check box's Click.
            set { allOrNoneCheckBox.Checked = value; }
        }

        public event EventHandler AllOrNoneChanged;

        protected void OnAllOrNoneChanged(EventArgs e)
        {
            if (AllOrNoneChanged != null)
                AllOrNoneChanged(this, e);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        private void allOrNoneCheckBox_Click(object sender, EventArgs e)
        {
            OnAllOrNoneChanged(e);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public OrderAction Action
        {
            get { return this.action; }
            set
            {
                if (action != value)
                {
                    action = value;
                    // Shares stay usable only for Buy and BuyToCover; any other action disables
                    // the radio button, which stays visible if AllowShares is set. Assigning the
                    // action already held skips this, so EnableShares keeps its prior state.
                    EnableShares = value == OrderAction.Buy || value == OrderAction.BuyToCover;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public OrderType OrderType
        {
            get { return this.orderType; }
            set
            {
                if (orderType != value)
                {
                    orderType = value;
                    // All or None is enabled only for Limit, StopLimit and BufferedLimit;
                    // switching to another type disables the check box without unchecking it, so
                    // AllOrNone can still read true.
                    EnableAllOrNone = (value == OrderType.Limit || value == OrderType.StopLimit || value == OrderType.BufferedLimit);
                }
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        private void radioButton_Click(object sender, EventArgs e)
        {
            // A click on either radio button discards the current quantity text and returns focus
            // to the text box for a fresh entry.
            quantityTextBox.Clear();
            quantityTextBox.Focus();
        }
    }
}
