namespace SyreLor.OrderEntry.Controls {

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Order type picker for a single order row: market, limit, stop and stop limit.
    /// </summary>
    [DefaultBindingProperty("OrderType")]
    public class OrderTypeControl : UserControl {

        private IContainer components = null;

        private ComboBox comboBox;

        private OrderType orderType;

        public OrderTypeControl() {
            InitializeComponent();
            comboBox.Items.Add(OrderType.Market);
            comboBox.Items.Add(OrderType.Limit);
            comboBox.Items.Add(OrderType.Stop);
            comboBox.Items.Add(OrderType.StopLimit);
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
            this.comboBox.Margin = new Padding(0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(121, 21);
            this.comboBox.TabIndex = 0;
            this.comboBox.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // OrderTypeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBox);
            this.Name = "OrderTypeControl";
            this.Size = new System.Drawing.Size(121, 21);
            this.ResumeLayout(false);
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderType OrderType {
            get {
                return orderType;
            }
            // The equality check stops the loop through SelectedIndexChanged.
            set {
                if (orderType != value) {
                    orderType = value;
                    comboBox.SelectedItem = value;
                    OnOrderTypeChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler OrderTypeChanged;

        protected void OnOrderTypeChanged(EventArgs e) {
            if (OrderTypeChanged != null) {
                OrderTypeChanged(this, e);
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox.SelectedIndex != -1) {
                this.OrderType = (OrderType)comboBox.SelectedItem;
            }
        }
    }
}
