namespace SyreLor.OrderEntry.Controls
{
    partial class PrimaryOrderControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.routingLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.actionLabel = new System.Windows.Forms.Label();
            this.symbolLabel = new System.Windows.Forms.Label();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.priceControl = new SyreLor.OrderEntry.Controls.OrderPriceControl();
            this.quantityControl = new SyreLor.OrderEntry.Controls.OrderQuantityControl();
            this.advancedLabel = new System.Windows.Forms.Label();
            this.actionControl = new SyreLor.OrderEntry.Controls.OrderActionControl();
            this.routeControl = new SyreLor.OrderEntry.Controls.OrderRouteControl();
            this.advancedOrderTypeControl = new SyreLor.OrderEntry.Controls.AdvancedOrderTypeControl();
            this.durationControl = new OrderDurationControl();
            this.symbolControl = new SyreLor.OrderEntry.Controls.OrderSymbolControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tableLayoutPanel.Controls.Add(this.routingLabel, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.durationLabel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.priceLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.quantityLabel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.actionLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.symbolLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.priceControl, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.quantityControl, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.advancedLabel, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.actionControl, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.routeControl, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.advancedOrderTypeControl, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.durationControl, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.symbolControl, 1, 0);
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(450, 132);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(450, 296);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // routingLabel
            // 
            this.routingLabel.AutoSize = true;
            this.routingLabel.Location = new System.Drawing.Point(3, 245);
            this.routingLabel.Margin = new System.Windows.Forms.Padding(3);
            this.routingLabel.Name = "routingLabel";
            this.routingLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.routingLabel.Size = new System.Drawing.Size(44, 16);
            this.routingLabel.TabIndex = 10;
            this.routingLabel.Text = "Routing";
            this.routingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(3, 218);
            this.durationLabel.Margin = new System.Windows.Forms.Padding(3);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.durationLabel.Size = new System.Drawing.Size(47, 16);
            this.durationLabel.TabIndex = 8;
            this.durationLabel.Text = "Duration";
            this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(3, 82);
            this.priceLabel.Margin = new System.Windows.Forms.Padding(3);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.priceLabel.Size = new System.Drawing.Size(31, 16);
            this.priceLabel.TabIndex = 6;
            this.priceLabel.Text = "Price";
            this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(3, 56);
            this.quantityLabel.Margin = new System.Windows.Forms.Padding(3);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.quantityLabel.Size = new System.Drawing.Size(46, 16);
            this.quantityLabel.TabIndex = 4;
            this.quantityLabel.Text = "Quantity";
            this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // actionLabel
            // 
            this.actionLabel.AutoSize = true;
            this.actionLabel.Location = new System.Drawing.Point(3, 29);
            this.actionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.actionLabel.Size = new System.Drawing.Size(37, 16);
            this.actionLabel.TabIndex = 2;
            this.actionLabel.Text = "Action";
            this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // symbolLabel
            // 
            this.symbolLabel.AutoSize = true;
            this.symbolLabel.Location = new System.Drawing.Point(3, 3);
            this.symbolLabel.Margin = new System.Windows.Forms.Padding(3);
            this.symbolLabel.Name = "symbolLabel";
            this.symbolLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.symbolLabel.Size = new System.Drawing.Size(41, 16);
            this.symbolLabel.TabIndex = 0;
            this.symbolLabel.Text = "Symbol";
            this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Order);
            // 
            // priceControl
            // 
            this.priceControl.AllowBufferedLimit = false;
            this.priceControl.AllowCreditLimit = false;
            this.priceControl.AllowDebitLimit = false;
            this.priceControl.AllowEven = false;
            this.priceControl.AutoSize = true;
            this.priceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("BufferedLimit", this.bindingSource, "BufferedLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("LimitPrice", this.bindingSource, "LimitPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("StopPrice", this.bindingSource, "StopPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.priceControl.Location = new System.Drawing.Point(123, 82);
            this.priceControl.Name = "priceControl";
            this.priceControl.Size = new System.Drawing.Size(236, 130);
            this.priceControl.TabIndex = 7;
            // 
            // quantityControl
            // 
            this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.bindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("AllOrNone", this.bindingSource, "AllOrNone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("Quantity", this.bindingSource, "Quantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.quantityControl.EnableAmount = true;
            this.quantityControl.EnableShares = true;
            this.quantityControl.Location = new System.Drawing.Point(123, 56);
            this.quantityControl.Name = "quantityControl";
            this.quantityControl.Size = new System.Drawing.Size(324, 20);
            this.quantityControl.TabIndex = 5;
            // 
            // advancedLabel
            // 
            this.advancedLabel.AutoSize = true;
            this.advancedLabel.Location = new System.Drawing.Point(3, 272);
            this.advancedLabel.Margin = new System.Windows.Forms.Padding(3);
            this.advancedLabel.Name = "advancedLabel";
            this.advancedLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.advancedLabel.Size = new System.Drawing.Size(90, 16);
            this.advancedLabel.TabIndex = 12;
            this.advancedLabel.Text = "Advanced Orders";
            this.advancedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.advancedLabel.Visible = false;
            // 
            // actionControl
            // 
            this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.bindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("SecurityType", this.bindingSource, "SecurityType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.actionControl.Location = new System.Drawing.Point(123, 29);
            this.actionControl.Name = "actionControl";
            this.actionControl.Size = new System.Drawing.Size(130, 21);
            this.actionControl.TabIndex = 3;
            // 
            // routeControl
            // 
            this.routeControl.DataBindings.Add(new System.Windows.Forms.Binding("Route", this.bindingSource, "Route", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.routeControl.DataBindings.Add(new System.Windows.Forms.Binding("SecurityType", this.bindingSource, "SecurityType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.routeControl.Location = new System.Drawing.Point(123, 245);
            this.routeControl.Name = "routeControl";
            this.routeControl.Size = new System.Drawing.Size(130, 21);
            this.routeControl.TabIndex = 11;
            // 
            // advancedOrderTypeControl
            // 
            this.advancedOrderTypeControl.Location = new System.Drawing.Point(123, 272);
            this.advancedOrderTypeControl.Name = "advancedOrderTypeControl";
            this.advancedOrderTypeControl.Size = new System.Drawing.Size(130, 21);
            this.advancedOrderTypeControl.TabIndex = 13;
            this.advancedOrderTypeControl.Visible = false;
            // 
            // durationControl
            // 
            this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("Duration", this.bindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.durationControl.Location = new System.Drawing.Point(123, 218);
            this.durationControl.Name = "durationControl";
            this.durationControl.Size = new System.Drawing.Size(130, 21);
            this.durationControl.TabIndex = 14;
            // 
            // symbolControl
            // 
            this.symbolControl.DataBindings.Add(new System.Windows.Forms.Binding("Symbol", this.bindingSource, "InputSymbol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.symbolControl.Location = new System.Drawing.Point(123, 3);
            this.symbolControl.Name = "symbolControl";
            this.symbolControl.Size = new System.Drawing.Size(324, 20);
            this.symbolControl.TabIndex = 15;
            // 
            // PrimaryOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PrimaryOrderControl";
            this.Size = new System.Drawing.Size(450, 296);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label symbolLabel;
        private System.Windows.Forms.Label actionLabel;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label routingLabel;        
        private System.Windows.Forms.Label durationLabel;
        private OrderPriceControl priceControl;
        private OrderQuantityControl quantityControl;
        private OrderActionControl actionControl;
        private OrderDurationControl durationControl;
        private OrderRouteControl routeControl;
        private System.Windows.Forms.Label advancedLabel;
        private AdvancedOrderTypeControl advancedOrderTypeControl;
        private System.Windows.Forms.BindingSource bindingSource;
        private OrderSymbolControl symbolControl;
    }
}
