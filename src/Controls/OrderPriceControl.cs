/*
 * Lets the user pick an order type with a column of radio buttons and enter limit, stop,
 * buffered-limit, credit or debit prices in numeric boxes beside them. Button clicks and positive
 * values typed into a box both go through the OrderType setter, which checks the matching button,
 * zeroes the boxes the new type does not use and raises OrderTypeChanged. A box's Validated event
 * copies its value into LimitPrice, StopPrice or BufferedLimit. Setting those properties from code
 * writes back into a box, which can in turn switch the order type. The Allow properties hide and
 * disable buttons, and a disabled button's type cannot be selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SyreLor.OrderEntry.Controls
{
    /// <summary>
    /// Names OrderType as the property a designer binds by default when the control is data-bound.
    /// </summary>
    [DefaultBindingProperty("OrderType")]
    public class OrderPriceControl : UserControl
    {
        public OrderPriceControl()
        {
            InitializeComponent();

            // Built after InitializeComponent because it stores the buttons created there; the
            // OrderType setter uses it to find a type's button and check that it is enabled, so a
            // type missing from this map can never be selected.
            buttonDictionary = new Dictionary<OrderType, RadioButton>();

            buttonDictionary.Add(OrderType.Market, marketRadioButton);
            buttonDictionary.Add(OrderType.Limit, limitRadioButton);
            buttonDictionary.Add(OrderType.Stop, stopRadioButton);
            buttonDictionary.Add(OrderType.StopLimit, stopLimitRadioButton);
            buttonDictionary.Add(OrderType.MarketOnClose, marketOnCloseRadioButton);
            buttonDictionary.Add(OrderType.BufferedLimit, bufferedLimitRadioButton);
            buttonDictionary.Add(OrderType.Even, evenRadioButton);
            buttonDictionary.Add(OrderType.Debit, debitRadioButton);
            buttonDictionary.Add(OrderType.Credit, creditRadioButton);
        }

        /// <summary>
        /// DefaultValue(true) stops the designer from serializing the property while it is true;
        /// the getter reports the button's Visible state.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowMarket
        {
            get
            {
                return marketRadioButton.Visible;
            }
            set
            {
                // Enabled is set along with Visible because the OrderType setter refuses any type
                // whose button is disabled.
                marketRadioButton.Enabled = marketRadioButton.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowLimit
        {
            get
            {
                return limitRadioButton.Visible;
            }
            set
            {
                limitRadioButton.Enabled = limitRadioButton.Visible = value;
                // The limit box goes with the button, so hiding Limit also removes the only place
                // to type a plain limit price.
                limitControl.Enabled = limitControl.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowStop
        {
            get
            {
                return stopRadioButton.Visible;
            }
            set
            {
                stopRadioButton.Enabled = stopRadioButton.Visible = value;
                stopControl.Enabled = stopControl.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowStopLimit
        {
            get
            {
                return stopLimitRadioButton.Visible;
            }
            set
            {
                stopLimitRadioButton.Enabled = stopLimitRadioButton.Visible = value;
                // Enabling stop-limit also enables Limit and Stop, since that type uses both of
                // their boxes; setting it to false leaves them as they are, so the order in which
                // Allow properties are set decides the result.
                if (value)
                {
                    AllowLimit = value;
                    AllowStop = value;
                }
            }
        }

        [DefaultValue(true)]
        public bool AllowMarketOnClose
        {
            get
            {
                return marketOnCloseRadioButton.Visible;
            }
            set
            {
                marketOnCloseRadioButton.Enabled = marketOnCloseRadioButton.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowBufferedLimit
        {
            get
            {
                return bufferedLimitRadioButton.Visible;
            }
            set
            {
                bufferedLimitRadioButton.Enabled = bufferedLimitRadioButton.Visible = value;
                bufferedLimitControl.Enabled = bufferedLimitControl.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowCreditLimit
        {
            get
            {
                return creditRadioButton.Visible;
            }
            set
            {
                creditRadioButton.Enabled = creditRadioButton.Visible = value;
                creditControl.Enabled = creditControl.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowDebitLimit
        {
            get
            {
                return debitRadioButton.Visible;
            }
            set
            {
                debitRadioButton.Enabled = debitRadioButton.Visible = value;
                debitControl.Enabled = debitControl.Visible = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowEven
        {
            get
            {
                return evenRadioButton.Visible;
            }
            set
            {
                evenRadioButton.Enabled = evenRadioButton.Visible = value;
            }
        }

        /// <summary>
        /// Hidden keeps the designer from writing the selection into InitializeComponent; it is set
        /// at run time or through binding.
        /// </summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderType OrderType
        {
            get { return orderType; }
            set
            {
                // Same value, unmapped value and disabled button are all ignored silently with no
                // event, so callers must read the property back; e.g. after AllowStop = false,
                // assigning Stop leaves the old type in place.
                if (orderType != value && buttonDictionary.ContainsKey(value))
                {
                    RadioButton button = buttonDictionary[value];

                    if (button.Enabled)
                    {
                        // The field is assigned before ResetControls because that method switches
                        // on it; the zeros it writes fire the boxes' ValueChanged handlers, and
                        // their "> 0" checks keep them from changing the type again.
                        orderType = value;
                        button.Checked = true;
                        ResetControls();
                        OnOrderTypeChanged(EventArgs.Empty);
                    }
                }
            }
        }

        public event EventHandler OrderTypeChanged;

        protected void OnOrderTypeChanged(EventArgs e)
        {
            if (OrderTypeChanged != null)
            {
                OrderTypeChanged(this, e);
            }
        }

        /// <summary>
        /// Zeroes every price box the current type does not use and keeps the ones it does: Market,
        /// MarketOnClose and Even clear all five, StopLimit keeps limit and stop, and the others
        /// keep just their own box. The limitPrice, stopPrice and bufferedLimit fields are left
        /// untouched here.
        /// </summary>
        private void ResetControls()
        {
            switch (orderType)
            {
                case OrderType.Market:
                case OrderType.MarketOnClose:
                case OrderType.Even:
                    limitControl.Value = 0;
                    stopControl.Value = 0;
                    bufferedLimitControl.Value = 0;
                    creditControl.Value = 0;
                    debitControl.Value = 0;
                    break;

                case OrderType.Limit:
                    stopControl.Value = 0;
                    bufferedLimitControl.Value = 0;
                    creditControl.Value = 0;
                    debitControl.Value = 0;
                    break;

                case OrderType.Stop:
                    limitControl.Value = 0;
                    bufferedLimitControl.Value = 0;
                    creditControl.Value = 0;
                    debitControl.Value = 0;
                    break;

                case OrderType.StopLimit:
                    bufferedLimitControl.Value = 0;
                    creditControl.Value = 0;
                    debitControl.Value = 0;
                    break;

                case OrderType.BufferedLimit:
                    limitControl.Value = 0;
                    stopControl.Value = 0;
                    creditControl.Value = 0;
                    debitControl.Value = 0;
                    break;

                case OrderType.Debit:
                    limitControl.Value = 0;
                    stopControl.Value = 0;
                    bufferedLimitControl.Value = 0;
                    creditControl.Value = 0;
                    break;

                case OrderType.Credit:
                    limitControl.Value = 0;
                    stopControl.Value = 0;
                    bufferedLimitControl.Value = 0;
                    debitControl.Value = 0;
                    break;
            }
        }

        /// <summary>
        /// One value serves the limit, debit and credit boxes, and the current type picks which box
        /// receives it. Writing a positive value can change the type: with Stop selected,
        /// LimitPrice = 5 puts 5 into the limit box, whose ValueChanged switches to Limit and
        /// zeroes the stop box. Values below zero or above the box's Maximum make
        /// NumericUpDown.Value throw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public double LimitPrice
        {
            get { return limitPrice; }
            set
            {
                if (limitPrice != value)
                {
                    limitPrice = value;
                    switch (orderType)
                    {
                        case OrderType.Debit:
                            debitControl.Value = Convert.ToDecimal(value);
                            break;

                        case OrderType.Credit:
                            creditControl.Value = Convert.ToDecimal(value);
                            break;

                        default:
                            limitControl.Value = Convert.ToDecimal(value);
                            break;
                    }
                    // Raised after the box is written, so handlers already see any type change
                    // that write caused.
                    OnLimitPriceChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler LimitPriceChanged;

        protected void OnLimitPriceChanged(EventArgs e)
        {
            if (LimitPriceChanged != null)
            {
                LimitPriceChanged(this, e);
            }
        }

        /// <summary>
        /// Always writes the stop box; a positive value switches the type to Stop unless Stop or
        /// StopLimit is already selected.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public double StopPrice
        {
            get { return stopPrice; }
            set
            {
                if (stopPrice != value)
                {
                    stopPrice = value;
                    stopControl.Value = Convert.ToDecimal(value);
                    OnStopPriceChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler StopPriceChanged;

        protected void OnStopPriceChanged(EventArgs e)
        {
            if (StopPriceChanged != null)
            {
                StopPriceChanged(this, e);
            }
        }

        /// <summary>
        /// Any positive value switches the type to BufferedLimit through the box's ValueChanged
        /// handler.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public double BufferedLimit
        {
            get { return bufferedLimit; }
            set
            {
                if (bufferedLimit != value)
                {   
                    bufferedLimit = value;
                    bufferedLimitControl.Value = Convert.ToDecimal(value);
                    OnBufferedLimitChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler BufferedLimitChanged;

        protected void OnBufferedLimitChanged(EventArgs e)
        {
            if (BufferedLimitChanged != null)
            {
                BufferedLimitChanged(this, e);
            }
        }

        /// <summary>
        /// Click rather than CheckedChanged is handled, so only user clicks route through the
        /// OrderType setter, not the Checked changes that setter makes itself.
        /// </summary>
        private void marketRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.Market;
        }

        private void limitRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.Limit;
            // Focus moves to the price box after selection so the user can type the price
            // directly.
            limitControl.Focus();
        }

        private void stopRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.Stop;
            stopControl.Focus();
        }

        private void stopLimitRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.StopLimit;
        }

        private void marketOnCloseRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.MarketOnClose;
        }

        private void bufferedLimitRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.BufferedLimit;
            bufferedLimitControl.Focus();
        }

        private void creditRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.Credit;
            creditControl.Focus();
        }

        private void debitRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.Debit;
            debitControl.Focus();
        }

        private void evenRadioButton_Click(object sender, EventArgs e)
        {
            OrderType = OrderType.Even;
        }

        private void limitControl_ValueChanged(object sender, EventArgs e)
        {
            // Entering a positive limit selects Limit, except under StopLimit, which needs both
            // limit and stop filled; a zero never changes the type.
            if (limitControl.Value > 0 && orderType != OrderType.Limit && orderType != OrderType.StopLimit)
            {
                OrderType = OrderType.Limit;
            }
        }

        private void stopControl_ValueChanged(object sender, EventArgs e)
        {
            if (stopControl.Value > 0 && orderType != OrderType.Stop && orderType != OrderType.StopLimit)
            {
                OrderType = OrderType.Stop;
            }
        }

        private void bufferedLimitControl_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the limit and stop handlers, no type is exempt: any positive value forces
            // BufferedLimit.
            if (bufferedLimitControl.Value > 0)
            {
                OrderType = OrderType.BufferedLimit;
            }
        }

        private void creditControl_ValueChanged(object sender, EventArgs e)
        {
            if (creditControl.Value > 0)
            {
                OrderType = OrderType.Credit;
            }
        }

        private void debitControl_ValueChanged(object sender, EventArgs e)
        {
            if (debitControl.Value > 0)
            {
                OrderType = OrderType.Debit;
            }
        }

        /// <summary>
        /// Also wired to the credit and debit boxes' Validated events, so it reads the box matching
        /// the current type rather than the sender; e.g. with Credit selected and 3.25 in the
        /// credit box, LimitPrice becomes 3.25.
        /// </summary>
        private void limitControl_Validated(object sender, EventArgs e)
        {
            decimal value;

            switch (orderType)
            {
                case OrderType.Debit:
                    value = debitControl.Value;
                    break;

                case OrderType.Credit:
                    value = creditControl.Value;
                    break;

                default:
                    value = limitControl.Value;
                    break;
            }
            // The setter writes the value back into the same box; the box's value normally does
            // not change, so no second type switch follows.
            LimitPrice = Decimal.ToDouble(value);
        }

        private void stopControl_Validated(object sender, EventArgs e)
        {
            StopPrice = Decimal.ToDouble(stopControl.Value);
        }

        private void bufferedLimitControl_Validated(object sender, EventArgs e)
        {
            BufferedLimit = Decimal.ToDouble(bufferedLimitControl.Value);
        }

        #region Designer generated code

        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check is what keeps
        /// this from throwing; child controls are disposed by the base class through the Controls
        /// collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column, nine-row table with each radio button in column 0 and its price
        /// box in column 1 on the same row; the price boxes show two decimal places. The credit and
        /// debit boxes route Validated to limitControl_Validated.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.creditRadioButton = new System.Windows.Forms.RadioButton();
            this.marketOnCloseRadioButton = new System.Windows.Forms.RadioButton();
            this.stopLimitRadioButton = new System.Windows.Forms.RadioButton();
            this.stopRadioButton = new System.Windows.Forms.RadioButton();
            this.limitRadioButton = new System.Windows.Forms.RadioButton();
            this.marketRadioButton = new System.Windows.Forms.RadioButton();
            this.limitControl = new System.Windows.Forms.NumericUpDown();
            this.stopControl = new System.Windows.Forms.NumericUpDown();
            this.bufferedLimitRadioButton = new System.Windows.Forms.RadioButton();
            this.bufferedLimitControl = new System.Windows.Forms.NumericUpDown();
            this.creditControl = new System.Windows.Forms.NumericUpDown();
            this.debitRadioButton = new System.Windows.Forms.RadioButton();
            this.debitControl = new System.Windows.Forms.NumericUpDown();
            this.evenRadioButton = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limitControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bufferedLimitControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitControl)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel.Controls.Add(this.creditRadioButton, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.marketOnCloseRadioButton, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.stopLimitRadioButton, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.stopRadioButton, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.limitRadioButton, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.marketRadioButton, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.limitControl, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.stopControl, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.bufferedLimitRadioButton, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.bufferedLimitControl, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.creditControl, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.debitRadioButton, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.debitControl, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.evenRadioButton, 0, 8);
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(236, 17);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 9;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(236, 234);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // creditRadioButton
            // 
            this.creditRadioButton.AutoSize = true;
            this.creditRadioButton.Location = new System.Drawing.Point(1, 160);
            this.creditRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.creditRadioButton.Name = "creditRadioButton";
            this.creditRadioButton.Size = new System.Drawing.Size(87, 17);
            this.creditRadioButton.TabIndex = 20;
            this.creditRadioButton.TabStop = true;
            this.creditRadioButton.Text = "Limit/Credit $";
            this.creditRadioButton.UseVisualStyleBackColor = true;
            this.creditRadioButton.Click += new System.EventHandler(this.creditRadioButton_Click);
            // 
            // marketOnCloseRadioButton
            // 
            this.marketOnCloseRadioButton.AutoSize = true;
            this.marketOnCloseRadioButton.Location = new System.Drawing.Point(1, 108);
            this.marketOnCloseRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.marketOnCloseRadioButton.Name = "marketOnCloseRadioButton";
            this.marketOnCloseRadioButton.Size = new System.Drawing.Size(102, 17);
            this.marketOnCloseRadioButton.TabIndex = 12;
            this.marketOnCloseRadioButton.TabStop = true;
            this.marketOnCloseRadioButton.Text = "Market on Close";
            this.marketOnCloseRadioButton.UseVisualStyleBackColor = true;
            this.marketOnCloseRadioButton.Click += new System.EventHandler(this.marketOnCloseRadioButton_Click);
            // 
            // stopLimitRadioButton
            // 
            this.stopLimitRadioButton.AutoSize = true;
            this.stopLimitRadioButton.Location = new System.Drawing.Point(1, 82);
            this.stopLimitRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.stopLimitRadioButton.Name = "stopLimitRadioButton";
            this.stopLimitRadioButton.Size = new System.Drawing.Size(71, 17);
            this.stopLimitRadioButton.TabIndex = 11;
            this.stopLimitRadioButton.TabStop = true;
            this.stopLimitRadioButton.Text = "Stop Limit";
            this.stopLimitRadioButton.UseVisualStyleBackColor = true;
            this.stopLimitRadioButton.Click += new System.EventHandler(this.stopLimitRadioButton_Click);
            // 
            // stopRadioButton
            // 
            this.stopRadioButton.AutoSize = true;
            this.stopRadioButton.Location = new System.Drawing.Point(1, 56);
            this.stopRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.stopRadioButton.Name = "stopRadioButton";
            this.stopRadioButton.Size = new System.Drawing.Size(56, 17);
            this.stopRadioButton.TabIndex = 10;
            this.stopRadioButton.TabStop = true;
            this.stopRadioButton.Text = "Stop $";
            this.stopRadioButton.UseVisualStyleBackColor = true;
            this.stopRadioButton.Click += new System.EventHandler(this.stopRadioButton_Click);
            // 
            // limitRadioButton
            // 
            this.limitRadioButton.AutoSize = true;
            this.limitRadioButton.Location = new System.Drawing.Point(1, 30);
            this.limitRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.limitRadioButton.Name = "limitRadioButton";
            this.limitRadioButton.Size = new System.Drawing.Size(55, 17);
            this.limitRadioButton.TabIndex = 9;
            this.limitRadioButton.TabStop = true;
            this.limitRadioButton.Text = "Limit $";
            this.limitRadioButton.UseVisualStyleBackColor = true;
            this.limitRadioButton.Click += new System.EventHandler(this.limitRadioButton_Click);
            // 
            // marketRadioButton
            // 
            this.marketRadioButton.AutoSize = true;
            this.marketRadioButton.Location = new System.Drawing.Point(1, 4);
            this.marketRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.marketRadioButton.Name = "marketRadioButton";
            this.marketRadioButton.Size = new System.Drawing.Size(58, 17);
            this.marketRadioButton.TabIndex = 8;
            this.marketRadioButton.TabStop = true;
            this.marketRadioButton.Text = "Market";
            this.marketRadioButton.UseVisualStyleBackColor = true;
            this.marketRadioButton.Click += new System.EventHandler(this.marketRadioButton_Click);
            // 
            // limitControl
            // 
            this.limitControl.DecimalPlaces = 2;
            this.limitControl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.limitControl.Location = new System.Drawing.Point(133, 29);
            this.limitControl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.limitControl.Name = "limitControl";
            this.limitControl.Size = new System.Drawing.Size(100, 20);
            this.limitControl.TabIndex = 16;
            this.limitControl.ValueChanged += new System.EventHandler(this.limitControl_ValueChanged);
            this.limitControl.Validated += new System.EventHandler(this.limitControl_Validated);
            // 
            // stopControl
            // 
            this.stopControl.DecimalPlaces = 2;
            this.stopControl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.stopControl.Location = new System.Drawing.Point(133, 55);
            this.stopControl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.stopControl.Name = "stopControl";
            this.stopControl.Size = new System.Drawing.Size(100, 20);
            this.stopControl.TabIndex = 17;
            this.stopControl.ValueChanged += new System.EventHandler(this.stopControl_ValueChanged);
            this.stopControl.Validated += new System.EventHandler(this.stopControl_Validated);
            // 
            // bufferedLimitRadioButton
            // 
            this.bufferedLimitRadioButton.AutoSize = true;
            this.bufferedLimitRadioButton.Location = new System.Drawing.Point(1, 134);
            this.bufferedLimitRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.bufferedLimitRadioButton.Name = "bufferedLimitRadioButton";
            this.bufferedLimitRadioButton.Size = new System.Drawing.Size(89, 17);
            this.bufferedLimitRadioButton.TabIndex = 18;
            this.bufferedLimitRadioButton.TabStop = true;
            this.bufferedLimitRadioButton.Text = "Buffered Limit";
            this.bufferedLimitRadioButton.UseVisualStyleBackColor = true;
            this.bufferedLimitRadioButton.Click += new System.EventHandler(this.bufferedLimitRadioButton_Click);
            // 
            // bufferedLimitControl
            // 
            this.bufferedLimitControl.DecimalPlaces = 2;
            this.bufferedLimitControl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.bufferedLimitControl.Location = new System.Drawing.Point(133, 133);
            this.bufferedLimitControl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.bufferedLimitControl.Name = "bufferedLimitControl";
            this.bufferedLimitControl.Size = new System.Drawing.Size(100, 20);
            this.bufferedLimitControl.TabIndex = 19;
            this.bufferedLimitControl.ValueChanged += new System.EventHandler(this.bufferedLimitControl_ValueChanged);
            this.bufferedLimitControl.Validated += new System.EventHandler(this.bufferedLimitControl_Validated);
            // 
            // creditControl
            // 
            this.creditControl.DecimalPlaces = 2;
            this.creditControl.Location = new System.Drawing.Point(133, 159);
            this.creditControl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.creditControl.Name = "creditControl";
            this.creditControl.Size = new System.Drawing.Size(100, 20);
            this.creditControl.TabIndex = 21;
            this.creditControl.ValueChanged += new System.EventHandler(this.creditControl_ValueChanged);
            this.creditControl.Validated += new System.EventHandler(this.limitControl_Validated);
            // 
            // debitRadioButton
            // 
            this.debitRadioButton.AutoSize = true;
            this.debitRadioButton.Location = new System.Drawing.Point(1, 186);
            this.debitRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.debitRadioButton.Name = "debitRadioButton";
            this.debitRadioButton.Size = new System.Drawing.Size(85, 17);
            this.debitRadioButton.TabIndex = 22;
            this.debitRadioButton.TabStop = true;
            this.debitRadioButton.Text = "Limit/Debit $";
            this.debitRadioButton.UseVisualStyleBackColor = true;
            this.debitRadioButton.Click += new System.EventHandler(this.debitRadioButton_Click);
            // 
            // debitControl
            // 
            this.debitControl.DecimalPlaces = 2;
            this.debitControl.Location = new System.Drawing.Point(133, 185);
            this.debitControl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.debitControl.Name = "debitControl";
            this.debitControl.Size = new System.Drawing.Size(100, 20);
            this.debitControl.TabIndex = 23;
            this.debitControl.ValueChanged += new System.EventHandler(this.debitControl_ValueChanged);
            this.debitControl.Validated += new System.EventHandler(this.limitControl_Validated);
            // 
            // evenRadioButton
            // 
            this.evenRadioButton.AutoSize = true;
            this.evenRadioButton.Location = new System.Drawing.Point(1, 212);
            this.evenRadioButton.Margin = new System.Windows.Forms.Padding(1, 4, 3, 5);
            this.evenRadioButton.Name = "evenRadioButton";
            this.evenRadioButton.Size = new System.Drawing.Size(50, 17);
            this.evenRadioButton.TabIndex = 24;
            this.evenRadioButton.TabStop = true;
            this.evenRadioButton.Text = "Even";
            this.evenRadioButton.UseVisualStyleBackColor = true;
            this.evenRadioButton.Click += new System.EventHandler(this.evenRadioButton_Click);
            // 
            // OrderPriceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "OrderPriceControl";
            this.Size = new System.Drawing.Size(236, 234);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limitControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bufferedLimitControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Only ever checked for null in Dispose.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private RadioButton marketRadioButton;
        private RadioButton limitRadioButton;
        private RadioButton stopRadioButton;
        private RadioButton stopLimitRadioButton;
        private RadioButton marketOnCloseRadioButton;
        private NumericUpDown limitControl;
        private NumericUpDown stopControl;
        private RadioButton bufferedLimitRadioButton;
        private NumericUpDown bufferedLimitControl;
        private RadioButton creditRadioButton;
        private NumericUpDown creditControl;
        private RadioButton debitRadioButton;
        private NumericUpDown debitControl;
        private RadioButton evenRadioButton;
        /// <summary>
        /// Maps each order type to its radio button; filled once in the constructor and read only
        /// by the OrderType setter.
        /// </summary>
        private Dictionary<OrderType, RadioButton> buttonDictionary;
        /// <summary>
        /// The selected type; written only by the OrderType setter, and ResetControls and the price
        /// handlers branch on it.
        /// </summary>
        private OrderType orderType;
        /// <summary>
        /// Shared by the limit, credit and debit boxes; updated when a box validates or LimitPrice
        /// is set, so it can differ from a box that ResetControls has zeroed.
        /// </summary>
        private double limitPrice;
        /// <summary>
        /// Last stop price set through StopPrice or a validated stop box.
        /// </summary>
        private double stopPrice;
        /// <summary>
        /// Last buffered limit set through BufferedLimit or a validated buffered-limit box.
        /// </summary>
        private double bufferedLimit;
    }
}
