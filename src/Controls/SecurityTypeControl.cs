/*
 * A drop-down for picking a security type that keeps the list and a bindable SecurityType property
 * in step. Setting the property stores the value, selects the matching item and raises
 * SecurityTypeChanged. A pick made by the user comes back through SelectedIndexChanged into the
 * same setter. The setter's inequality check ends this loop: selecting the item fires the handler
 * again, which passes the same value and returns at once.
 */
namespace SyreLor.OrderEntry.Controls {

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class SecurityTypeControl : UserControl {

        private IContainer components = null;

        private ComboBox comboBox;

        public SecurityTypeControl() {
            InitializeComponent();
            // Six fixed choices in this display order, with All first.
            comboBox.Items.Add(SecurityType.All);
            comboBox.Items.Add(SecurityType.Stock);
            comboBox.Items.Add(SecurityType.Option);
            comboBox.Items.Add(SecurityType.Combo);
            comboBox.Items.Add(SecurityType.Bond);
            comboBox.Items.Add(SecurityType.Future);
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
            this.comboBox.DisplayMember = "Value";
            this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new System.Drawing.Point(0, 0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(121, 21);
            this.comboBox.TabIndex = 0;
            this.comboBox.ValueMember = "Value";
            this.comboBox.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // SecurityTypeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBox);
            this.Name = "SecurityTypeControl";
            this.Size = new System.Drawing.Size(121, 21);
            this.ResumeLayout(false);

        }

        private SecurityType securityType;

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SecurityType SecurityType {
            get {
                return securityType;
            }
            set {
                if (securityType != value) {
                    securityType = value;
                    comboBox.SelectedItem = value;
                    OnSecurityTypeChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Windows Forms data binding recognises the property name followed by Changed and uses
        /// this event to push a user's choice back to the bound source.
        /// </summary>
        public event EventHandler SecurityTypeChanged;

        protected void OnSecurityTypeChanged(EventArgs e) {
            if (SecurityTypeChanged != null) {
                SecurityTypeChanged(this, e);
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // When the selection is cleared (index -1), the property keeps its last value rather
            // than casting null.
            if (comboBox.SelectedIndex != -1) {
                this.SecurityType = (SecurityType)comboBox.SelectedItem;
            }
        }
    }
}
