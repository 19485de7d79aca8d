/*
 * A drop-down list control that offers only the advanced order types its host switches on, plus
 * None. The combo box's item list is the only state: each Allow property reports whether its enum
 * value is in the list and writes through ShowItem, which adds or removes that value.
 * AdvancedOrderType reads the current selection and falls back to None when nothing is selected.
 * Items appear in the order they were enabled, not in enum order.
 */
namespace SyreLor.OrderEntry.Controls {

    using System.ComponentModel;
    using System.Windows.Forms;

    public class AdvancedOrderTypeControl : UserControl {

        private IContainer components = null;

        private ComboBox comboBox;

        public AdvancedOrderTypeControl() {
            InitializeComponent();
            // None is listed from construction on, and nothing in this control removes it, so the
            // list is never empty.
            ShowItem(AdvancedOrderType.None, true);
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
            // 
            // AdvancedOrderTypeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBox);
            this.Name = "AdvancedOrderTypeControl";
            this.Size = new System.Drawing.Size(121, 21);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The default of false matches the constructor, which lists only None, so the designer
        /// writes this property out only when it is true.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowTrailingStop {
            get {
                return comboBox.Items.Contains(AdvancedOrderType.TrailingStop);
            }
            set {
                ShowItem(AdvancedOrderType.TrailingStop, value);
            }
        }

        [DefaultValue(false)]
        public bool AllowContingent {
            get {
                return comboBox.Items.Contains(AdvancedOrderType.Contingent);
            }
            set {
                ShowItem(AdvancedOrderType.Contingent, value);
            }
        }

        [DefaultValue(false)]
        public bool AllowOneTriggersOtherStock {
            get {
                return comboBox.Items.Contains(AdvancedOrderType.OneTriggersOtherStock);
            }
            set {
                ShowItem(AdvancedOrderType.OneTriggersOtherStock, value);
            }
        }

        [DefaultValue(false)]
        public bool AllowOneTriggersOtherOption {
            get {
                return comboBox.Items.Contains(AdvancedOrderType.OneTriggersOtherOption);
            }
            set {
                ShowItem(AdvancedOrderType.OneTriggersOtherOption, value);
            }
        }

        [DefaultValue(false)]
        public bool AllowOneCancelsOther {
            get {
                return comboBox.Items.Contains(AdvancedOrderType.OneCancelsOther);
            }
            set {
                ShowItem(AdvancedOrderType.OneCancelsOther, value);
            }
        }

        [DefaultValue(false)]
        public bool AllowOneTriggersTwo {
            get {
                return comboBox.Items.Contains(AdvancedOrderType.OneTriggersTwo);
            }
            set {
                ShowItem(AdvancedOrderType.OneTriggersTwo, value);
            }
        }

        /// <summary>
        /// Adds only when absent and removes only when present, so repeated sets with the same flag
        /// change nothing and never list a value twice.
        /// </summary>
        private void ShowItem(AdvancedOrderType item, bool show) {
            if (show && !comboBox.Items.Contains(item)) {
                comboBox.Items.Add(item);
            } else if (!show && comboBox.Items.Contains(item)) {
                comboBox.Items.Remove(item);
            }
        }

        /// <summary>
        /// The selection is runtime state only: it is hidden from the property grid and never
        /// written into designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AdvancedOrderType AdvancedOrderType {
            get {
                AdvancedOrderType value = AdvancedOrderType.None;
                // An index of -1 means nothing is selected, so None is returned instead of casting
                // a null SelectedItem.
                if (comboBox.SelectedIndex != -1) {
                    value = (AdvancedOrderType)comboBox.SelectedItem;
                }
                return value;
            }
            set {
                // The combo box matches the value against its items by equality, so only a type
                // that is currently listed can be selected this way.
                comboBox.SelectedItem = value;
            }
        }
    }
}
