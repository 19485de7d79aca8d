namespace SyreLor.OrderEntry.Controls {

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Edits the condition of a contingent or trailing-stop order in one row: the price it
    /// watches, above or below, the price or trail amount, points or percent, and up or down.
    /// The Allow properties hide the parts an order kind does not use.
    /// </summary>
    public class TriggerPriceControl : UserControl {

        private IContainer components = null;

        private FlowLayoutPanel flowLayoutPanel;
        private ComboBox triggerTypeComboBox;
        private ComboBox contingentDirectionComboBox;
        private Label currencyLabel;
        private NumericUpDown priceControl;
        private ComboBox trailTypeComboBox;
        private ComboBox trailDirectionComboBox;

        private TriggerType triggerType;
        private ContingentDirection contingentDirection;
        private double price;
        private TrailType trailType;
        private TrailDirection trailDirection;

        public TriggerPriceControl() {
            InitializeComponent();
            foreach (TriggerType item in new TriggerType[] { TriggerType.Default, TriggerType.Bid, TriggerType.Ask, TriggerType.Last }) {
                triggerTypeComboBox.Items.Add(item);
            }
            contingentDirectionComboBox.Items.Add(ContingentDirection.Greater);
            contingentDirectionComboBox.Items.Add(ContingentDirection.Less);
            trailTypeComboBox.Items.Add(TrailType.Point);
            trailTypeComboBox.Items.Add(TrailType.Percent);
            trailDirectionComboBox.Items.Add(TrailDirection.Up);
            trailDirectionComboBox.Items.Add(TrailDirection.Down);
            triggerTypeComboBox.SelectedItem = triggerType;
            contingentDirectionComboBox.SelectedItem = contingentDirection;
            trailTypeComboBox.SelectedItem = trailType;
            trailDirectionComboBox.SelectedItem = trailDirection;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.triggerTypeComboBox = new ComboBox();
            this.contingentDirectionComboBox = new ComboBox();
            this.currencyLabel = new Label();
            this.priceControl = new NumericUpDown();
            this.trailTypeComboBox = new ComboBox();
            this.trailDirectionComboBox = new ComboBox();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceControl)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.triggerTypeComboBox);
            this.flowLayoutPanel.Controls.Add(this.contingentDirectionComboBox);
            this.flowLayoutPanel.Controls.Add(this.currencyLabel);
            this.flowLayoutPanel.Controls.Add(this.priceControl);
            this.flowLayoutPanel.Controls.Add(this.trailTypeComboBox);
            this.flowLayoutPanel.Controls.Add(this.trailDirectionComboBox);
            this.flowLayoutPanel.Dock = DockStyle.Fill;
            this.flowLayoutPanel.Margin = new Padding(0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.WrapContents = false;
            // 
            // triggerTypeComboBox
            // 
            this.triggerTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.triggerTypeComboBox.FormattingEnabled = true;
            this.triggerTypeComboBox.Margin = new Padding(0, 0, 3, 0);
            this.triggerTypeComboBox.Name = "triggerTypeComboBox";
            this.triggerTypeComboBox.Size = new System.Drawing.Size(60, 21);
            this.triggerTypeComboBox.TabIndex = 0;
            this.triggerTypeComboBox.SelectedIndexChanged += new EventHandler(this.triggerTypeComboBox_SelectedIndexChanged);
            // 
            // contingentDirectionComboBox
            // 
            this.contingentDirectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.contingentDirectionComboBox.FormattingEnabled = true;
            this.contingentDirectionComboBox.Margin = new Padding(0, 0, 3, 0);
            this.contingentDirectionComboBox.Name = "contingentDirectionComboBox";
            this.contingentDirectionComboBox.Size = new System.Drawing.Size(65, 21);
            this.contingentDirectionComboBox.TabIndex = 1;
            this.contingentDirectionComboBox.SelectedIndexChanged += new EventHandler(this.contingentDirectionComboBox_SelectedIndexChanged);
            // 
            // currencyLabel
            // 
            this.currencyLabel.AutoSize = true;
            this.currencyLabel.Margin = new Padding(0);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Padding = new Padding(0, 3, 0, 0);
            this.currencyLabel.Text = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol;
            // 
            // priceControl
            // 
            this.priceControl.DecimalPlaces = 2;
            this.priceControl.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.priceControl.Margin = new Padding(0, 0, 3, 0);
            this.priceControl.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.priceControl.Name = "priceControl";
            this.priceControl.Size = new System.Drawing.Size(70, 20);
            this.priceControl.TabIndex = 2;
            this.priceControl.ValueChanged += new EventHandler(this.priceControl_ValueChanged);
            // 
            // trailTypeComboBox
            // 
            this.trailTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.trailTypeComboBox.FormattingEnabled = true;
            this.trailTypeComboBox.Margin = new Padding(0, 0, 3, 0);
            this.trailTypeComboBox.Name = "trailTypeComboBox";
            this.trailTypeComboBox.Size = new System.Drawing.Size(65, 21);
            this.trailTypeComboBox.TabIndex = 3;
            this.trailTypeComboBox.SelectedIndexChanged += new EventHandler(this.trailTypeComboBox_SelectedIndexChanged);
            // 
            // trailDirectionComboBox
            // 
            this.trailDirectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.trailDirectionComboBox.FormattingEnabled = true;
            this.trailDirectionComboBox.Margin = new Padding(0);
            this.trailDirectionComboBox.Name = "trailDirectionComboBox";
            this.trailDirectionComboBox.Size = new System.Drawing.Size(50, 21);
            this.trailDirectionComboBox.TabIndex = 4;
            this.trailDirectionComboBox.SelectedIndexChanged += new EventHandler(this.trailDirectionComboBox_SelectedIndexChanged);
            // 
            // TriggerPriceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "TriggerPriceControl";
            this.Size = new System.Drawing.Size(300, 21);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceControl)).EndInit();
            this.ResumeLayout(false);
        }

        [DefaultValue(true)]
        public bool AllowPercent {
            get { return trailTypeComboBox.Items.Contains(TrailType.Percent); }
            set { ShowTrailType(TrailType.Percent, value); }
        }

        [DefaultValue(true)]
        public bool AllowPoints {
            get { return trailTypeComboBox.Items.Contains(TrailType.Point); }
            set { ShowTrailType(TrailType.Point, value); }
        }

        [DefaultValue(true)]
        public bool AllowTrailDirection {
            get { return trailDirectionComboBox.Visible; }
            set { trailDirectionComboBox.Visible = value; }
        }

        [DefaultValue(true)]
        public bool AllowContingentDirection {
            get { return contingentDirectionComboBox.Visible; }
            set { contingentDirectionComboBox.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowCurrency {
            get { return currencyLabel.Visible; }
            set { currencyLabel.Visible = value; }
        }

        /// <summary>
        /// The points or percent box is shown only while it offers at least one choice.
        /// </summary>
        private void ShowTrailType(TrailType item, bool show) {
            if (show && !trailTypeComboBox.Items.Contains(item)) {
                trailTypeComboBox.Items.Add(item);
                trailTypeComboBox.SelectedItem = trailType;
            }
            else if (!show) {
                trailTypeComboBox.Items.Remove(item);
            }
            trailTypeComboBox.Visible = trailTypeComboBox.Items.Count > 0;
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TriggerType TriggerType {
            get { return triggerType; }
            set {
                // Each setter checks for a change first, which ends the loop through the combo
                // box's SelectedIndexChanged.
                if (triggerType != value) {
                    triggerType = value;
                    triggerTypeComboBox.SelectedItem = value;
                    OnTriggerTypeChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler TriggerTypeChanged;

        protected void OnTriggerTypeChanged(EventArgs e) {
            if (TriggerTypeChanged != null) {
                TriggerTypeChanged(this, e);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContingentDirection ContingentDirection {
            get { return contingentDirection; }
            set {
                if (contingentDirection != value) {
                    contingentDirection = value;
                    contingentDirectionComboBox.SelectedItem = value;
                    OnContingentDirectionChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler ContingentDirectionChanged;

        protected void OnContingentDirectionChanged(EventArgs e) {
            if (ContingentDirectionChanged != null) {
                ContingentDirectionChanged(this, e);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Price {
            get { return price; }
            set {
                if (price != value) {
                    price = value;
                    priceControl.Value = Convert.ToDecimal(value);
                    OnPriceChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler PriceChanged;

        protected void OnPriceChanged(EventArgs e) {
            if (PriceChanged != null) {
                PriceChanged(this, e);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TrailType TrailType {
            get { return trailType; }
            set {
                if (trailType != value) {
                    trailType = value;
                    trailTypeComboBox.SelectedItem = value;
                    OnTrailTypeChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler TrailTypeChanged;

        protected void OnTrailTypeChanged(EventArgs e) {
            if (TrailTypeChanged != null) {
                TrailTypeChanged(this, e);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TrailDirection TrailDirection {
            get { return trailDirection; }
            set {
                if (trailDirection != value) {
                    trailDirection = value;
                    trailDirectionComboBox.SelectedItem = value;
                    OnTrailDirectionChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler TrailDirectionChanged;

        protected void OnTrailDirectionChanged(EventArgs e) {
            if (TrailDirectionChanged != null) {
                TrailDirectionChanged(this, e);
            }
        }

        private void triggerTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (triggerTypeComboBox.SelectedIndex != -1) {
                TriggerType = (TriggerType)triggerTypeComboBox.SelectedItem;
            }
        }

        private void contingentDirectionComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (contingentDirectionComboBox.SelectedIndex != -1) {
                ContingentDirection = (ContingentDirection)contingentDirectionComboBox.SelectedItem;
            }
        }

        private void priceControl_ValueChanged(object sender, EventArgs e) {
            Price = Decimal.ToDouble(priceControl.Value);
        }

        private void trailTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (trailTypeComboBox.SelectedIndex != -1) {
                TrailType = (TrailType)trailTypeComboBox.SelectedItem;
            }
        }

        private void trailDirectionComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (trailDirectionComboBox.SelectedIndex != -1) {
                TrailDirection = (TrailDirection)trailDirectionComboBox.SelectedItem;
            }
        }
    }
}
