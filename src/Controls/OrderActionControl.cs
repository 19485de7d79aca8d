/*
 * Wraps a drop-down of order actions as a bindable Action property whose choices are swapped by
 * SecurityType. The action field is held apart from the list. Picking an item sets it, setting it
 * selects the item, and rebuilding the list for a new security type leaves it as it was.
 * StrategyType is only stored.
 */
namespace SyreLor.OrderEntry.Controls {

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Action picker whose choices fit the security type: options open and close, futures buy and
    /// sell, everything else gets the stock actions.
    /// </summary>
    [DefaultBindingProperty("Action")]
    public class OrderActionControl : UserControl {

        /// <summary>
        /// These arrays give the choices and their display order for each security type.
        /// </summary>
        private static OrderAction[] StockActions = {
            OrderAction.Buy, OrderAction.Sell, OrderAction.SellShort, OrderAction.BuyToCover
        };
        private static OrderAction[] OptionActions = {
            OrderAction.BuyToOpen, OrderAction.SellToOpen, OrderAction.BuyToClose, OrderAction.SellToClose
        };
        private static OrderAction[] FutureActions = { OrderAction.Buy, OrderAction.Sell };

        private IContainer components = null;

        private ComboBox comboBox;

        private OrderAction action;
        private SecurityType securityType;
        private StrategyType strategyType;

        public OrderActionControl() {
            InitializeComponent();
            // Stock choices are shown until SecurityType is first changed.
            ShowItems(StockActions);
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
            // OrderActionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBox);
            this.Name = "OrderActionControl";
            this.Size = new System.Drawing.Size(121, 21);
            this.ResumeLayout(false);
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderAction Action {
            get {
                return action;
            }
            set {
                // The guard ends the round trip in which setting SelectedItem raises
                // SelectedIndexChanged and calls this setter again with the same value.
                if (action != value) {
                    action = value;
                    comboBox.SelectedItem = value;
                    // Raised only on an actual change, after the field and the list are updated.
                    OnActionChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler ActionChanged;

        protected void OnActionChanged(EventArgs e) {
            if (ActionChanged != null) {
                ActionChanged(this, e);
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SecurityType SecurityType {
            get {
                return securityType;
            }
            // Rebuilding the list keeps the action unchanged; an action that is not among the new
            // choices shows no selection.
            set {
                // Only a real change rebuilds the list. E.g. with action Buy, switching to Future
                // keeps Buy selected, while switching to Option shows no selection but Action
                // still returns Buy.
                if (securityType != value) {
                    securityType = value;
                    if (value == SecurityType.Option) {
                        ShowItems(OptionActions);
                    }
                    else if (value == SecurityType.Future) {
                        ShowItems(FutureActions);
                    }
                    else {
                        ShowItems(StockActions);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StrategyType StrategyType {
            get {
                return strategyType;
            }
            set {
                strategyType = value;
            }
        }

        private void ShowItems(OrderAction[] actions) {
            comboBox.Items.Clear();
            foreach (OrderAction item in actions) {
                comboBox.Items.Add(item);
            }
            // When the held action is among the new choices, selecting it raises
            // SelectedIndexChanged with the same value, which the Action setter ignores.
            comboBox.SelectedItem = action;
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing the items sets the index to -1, which must not overwrite the action.
            if (comboBox.SelectedIndex != -1) {
                // The list holds only OrderAction values taken from the arrays, so the cast
                // matches.
                this.Action = (OrderAction)comboBox.SelectedItem;
            }
        }
    }
}
