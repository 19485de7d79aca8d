/*
 * A drop-down for choosing an order's exchange route, whose choices depend on the security type.
 * Setting SecurityType refills the list with option routes or stock routes and reselects the
 * stored route. Picking an item writes Route, which raises RouteChanged. The Route setter and the
 * combo box's selection handler call each other, and the equality check in the setter stops that
 * loop after one pass.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls
{
    public class OrderRouteControl : UserControl
    {
		/// <summary>
		/// Both arrays are shared by every instance. Options get the longer list, and every other
		/// type, futures included, gets the stock list.
		/// </summary>
		private static OrderRoute[] StockOrderRoutes = { OrderRoute.Default, OrderRoute.ARCA };
		private static OrderRoute[] OptionOrderRoutes = { 
			OrderRoute.NBBO, OrderRoute.CBOE, OrderRoute.AMEX, OrderRoute.PSE, OrderRoute.PHLX, OrderRoute.ISE, OrderRoute.BOX 
		};

        private IContainer components;
        private ComboBox comboBox;
        private OrderRoute route;
        private SecurityType securityType;

        public OrderRouteControl()
        {
            InitializeComponent();
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderRoute Route
        {
            get {
                return route;
            }

            set {
                if (route != value)
                {
                    // The field is updated before SelectedItem is set. The selection event this
                    // raises re-enters the setter, finds the value equal and returns without
                    // raising RouteChanged a second time.
                    route = value;
                    comboBox.SelectedItem = value;
                    OnRouteChanged(EventArgs.Empty);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.comboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// comboBox
			// 
			this.comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox.FormattingEnabled = true;
			this.comboBox.Location = new System.Drawing.Point(0, 0);
			this.comboBox.Margin = new System.Windows.Forms.Padding(0);
			this.comboBox.Name = "comboBox";
			this.comboBox.Size = new System.Drawing.Size(121, 21);
			this.comboBox.TabIndex = 0;
			this.comboBox.ValueMember = "Value";
			this.comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
			// 
			// OrderRouteControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboBox);
			this.Name = "OrderRouteControl";
			this.Size = new System.Drawing.Size(121, 21);
			this.ResumeLayout(false);

        }
        #endregion

        public event EventHandler RouteChanged;

        protected void OnRouteChanged(EventArgs e)
        {
            if (RouteChanged != null)
            {
                RouteChanged(this, e);
            }
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means no item is selected, as after Items.Clear. Ignoring it keeps the
            // stored route instead of casting a null item.
            if (comboBox.SelectedIndex != -1)
            {
                Route = (OrderRoute)comboBox.SelectedItem;
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SecurityType SecurityType
        {
            get {
                return securityType;
            }

            set {
                if (securityType != value)
                {
                    securityType = value;
					OrderRoute[] array;
                    if (value == SecurityType.Option)
                    {
                        array = OptionOrderRoutes;
                    }
                    else
                    {
                        array = StockOrderRoutes;
                    }

                    // The list stays empty until SecurityType is given a value different from its
                    // current one.
                    comboBox.Items.Clear();
                    foreach (OrderRoute obj in array)
                    {
                        comboBox.Items.Add(obj);
                    }
                    comboBox.SelectedItem = route;
                }
            }
        }
    }
}
