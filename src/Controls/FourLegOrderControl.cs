/*
 * Edits a four-leg multi-leg order. The four leg controls are registered in the base class's Items
 * list, and one price control and one duration control bind to the order through a BindingSource
 * typed as MultiLegOrder. When the order changes, the binding source is refilled with the new
 * Order so those bindings follow it.
 */
namespace SyreLor.OrderEntry.Controls {

    using System.ComponentModel;
    using System.Windows.Forms;

    public class FourLegOrderControl : MultiLegOrderControl {

        private IContainer components = null;
        private BindingSource bindingSource;
        private MultiLegOrderItem multiLegOrderItem1;
        private MultiLegOrderItem multiLegOrderItem2;
        private Label priceLabel;
        private OrderPriceControl priceControl;
        private Label durationLabel;
        private OrderDurationControl durationControl;
        private MultiLegOrderItem multiLegOrderItem3;
        private MultiLegOrderItem multiLegOrderItem4;

        public FourLegOrderControl() {
            InitializeComponent();
            // Legs are registered in the same top-to-bottom order as their positions on screen.
            Items.Add(multiLegOrderItem1);
            Items.Add(multiLegOrderItem2);
            Items.Add(multiLegOrderItem3);
            Items.Add(multiLegOrderItem4);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            this.bindingSource = new BindingSource(this.components);
            this.multiLegOrderItem1 = new MultiLegOrderItem();
            this.multiLegOrderItem2 = new MultiLegOrderItem();
            this.priceLabel = new Label();
            this.priceControl = new OrderPriceControl();
            this.durationLabel = new Label();
            this.durationControl = new OrderDurationControl();
            this.multiLegOrderItem3 = new MultiLegOrderItem();
            this.multiLegOrderItem4 = new MultiLegOrderItem();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(MultiLegOrder);
            // 
            // multiLegOrderItem1
            // 
            this.multiLegOrderItem1.Location = new System.Drawing.Point(3, 3);
            this.multiLegOrderItem1.Name = "multiLegOrderItem1";
            this.multiLegOrderItem1.Order = null;
            this.multiLegOrderItem1.Size = new System.Drawing.Size(444, 60);
            this.multiLegOrderItem1.TabIndex = 0;
            // 
            // multiLegOrderItem2
            // 
            this.multiLegOrderItem2.Location = new System.Drawing.Point(3, 69);
            this.multiLegOrderItem2.Name = "multiLegOrderItem2";
            this.multiLegOrderItem2.Order = null;
            this.multiLegOrderItem2.Size = new System.Drawing.Size(444, 60);
            this.multiLegOrderItem2.TabIndex = 1;
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(3, 267);
            this.priceLabel.Margin = new Padding(3);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Padding = new Padding(0, 3, 0, 0);
            this.priceLabel.Size = new System.Drawing.Size(31, 16);
            this.priceLabel.TabIndex = 4;
            this.priceLabel.Text = "Price";
            this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // priceControl
            // 
            this.priceControl.AllowBufferedLimit = false;
            this.priceControl.AllowLimit = false;
            this.priceControl.AllowMarketOnClose = false;
            this.priceControl.AllowStop = false;
            this.priceControl.AllowStopLimit = false;
            this.priceControl.AutoSize = true;
            this.priceControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.priceControl.DataBindings.Add(new Binding("BufferedLimit", bindingSource, "BufferedLimit", true, DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.DataBindings.Add(new Binding("LimitPrice", bindingSource, "LimitPrice", true, DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.DataBindings.Add(new Binding("OrderType", bindingSource, "OrderType", true, DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.DataBindings.Add(new Binding("StopPrice", bindingSource, "StopPrice", true, DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.Location = new System.Drawing.Point(123, 267);
            this.priceControl.Name = "priceControl";
            this.priceControl.Size = new System.Drawing.Size(236, 104);
            this.priceControl.TabIndex = 5;
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(3, 377);
            this.durationLabel.Margin = new Padding(3);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Padding = new Padding(0, 3, 0, 0);
            this.durationLabel.Size = new System.Drawing.Size(47, 16);
            this.durationLabel.TabIndex = 9;
            this.durationLabel.Text = "Duration";
            this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // durationControl
            // 
            this.durationControl.DataBindings.Add(new Binding("Duration", bindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged));
            this.durationControl.DataBindings.Add(new Binding("OrderType", bindingSource, "OrderType", true, DataSourceUpdateMode.Never));
            this.durationControl.Location = new System.Drawing.Point(123, 377);
            this.durationControl.Name = "durationControl";
            this.durationControl.Size = new System.Drawing.Size(130, 21);
            this.durationControl.TabIndex = 15;
            // 
            // multiLegOrderItem3
            // 
            this.multiLegOrderItem3.Location = new System.Drawing.Point(3, 135);
            this.multiLegOrderItem3.Name = "multiLegOrderItem3";
            this.multiLegOrderItem3.Order = null;
            this.multiLegOrderItem3.Size = new System.Drawing.Size(444, 60);
            this.multiLegOrderItem3.TabIndex = 2;
            // 
            // multiLegOrderItem4
            // 
            this.multiLegOrderItem4.Location = new System.Drawing.Point(3, 201);
            this.multiLegOrderItem4.Name = "multiLegOrderItem4";
            this.multiLegOrderItem4.Order = null;
            this.multiLegOrderItem4.Size = new System.Drawing.Size(444, 60);
            this.multiLegOrderItem4.TabIndex = 3;
            // 
            // FourLegOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.multiLegOrderItem4);
            this.Controls.Add(this.multiLegOrderItem3);
            this.Controls.Add(this.durationControl);
            this.Controls.Add(this.durationLabel);
            this.Controls.Add(this.priceControl);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.multiLegOrderItem2);
            this.Controls.Add(this.multiLegOrderItem1);
            this.Name = "FourLegOrderControl";
            this.Size = new System.Drawing.Size(450, 399);
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnOrderChanged(System.EventArgs e) {
            // Clearing first keeps only the current order in the source. The bindings show it
            // before the base raises the change to other listeners.
            this.bindingSource.Clear();
            this.bindingSource.Add(Order);
            base.OnOrderChanged(e);
        }
    }
}
