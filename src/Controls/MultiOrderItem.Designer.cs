namespace SyreLor.OrderEntry.Controls
{
  partial class MultiOrderItem
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.symbolLabel = new System.Windows.Forms.Label();
      this.actionLabel = new System.Windows.Forms.Label();
      this.symbolTextBox = new System.Windows.Forms.TextBox();
      this.orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.quantityTextBox = new System.Windows.Forms.TextBox();
      this.quantityLabel = new System.Windows.Forms.Label();
      this.durationLabel = new System.Windows.Forms.Label();
      this.limitControl = new System.Windows.Forms.NumericUpDown();
      this.durationControl = new SyreLor.OrderEntry.Controls.OrderDurationControl();
      this.actionControl = new SyreLor.OrderEntry.Controls.OrderActionControl();
      this.priceLabel = new System.Windows.Forms.Label();
      this.orderTypeControl = new SyreLor.OrderEntry.Controls.OrderTypeControl();
      this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.lastLabel = new System.Windows.Forms.Label();
      this.lastPriceLabel = new System.Windows.Forms.Label();
      this.quoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.label1 = new System.Windows.Forms.Label();
      this.bidLabel = new System.Windows.Forms.Label();
      this.bidPriceLabel = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.askLabel = new System.Windows.Forms.Label();
      this.askPriceLabel = new System.Windows.Forms.Label();
      this.descLabel = new System.Windows.Forms.Label();
      this.symbLabel = new System.Windows.Forms.Label();
      this.removeButton = new System.Windows.Forms.Button();
      this.orderLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.limitControl)).BeginInit();
      this.flowLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.quoteBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // symbolLabel
      // 
      this.symbolLabel.AutoSize = true;
      this.symbolLabel.Location = new System.Drawing.Point(3, 23);
      this.symbolLabel.Margin = new System.Windows.Forms.Padding(3);
      this.symbolLabel.Name = "symbolLabel";
      this.symbolLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.symbolLabel.Size = new System.Drawing.Size(41, 16);
      this.symbolLabel.TabIndex = 0;
      this.symbolLabel.Text = "Symbol";
      this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // actionLabel
      // 
      this.actionLabel.AutoSize = true;
      this.actionLabel.Location = new System.Drawing.Point(84, 23);
      this.actionLabel.Margin = new System.Windows.Forms.Padding(3);
      this.actionLabel.Name = "actionLabel";
      this.actionLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.actionLabel.Size = new System.Drawing.Size(37, 16);
      this.actionLabel.TabIndex = 2;
      this.actionLabel.Text = "Action";
      this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // symbolTextBox
      // 
      this.symbolTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "InputSymbol", true));
      this.symbolTextBox.Location = new System.Drawing.Point(6, 45);
      this.symbolTextBox.Name = "symbolTextBox";
      this.symbolTextBox.Size = new System.Drawing.Size(75, 20);
      this.symbolTextBox.TabIndex = 1;
      this.symbolTextBox.Validated += new System.EventHandler(this.symbolTextBox_Validated);
      // 
      // orderBindingSource
      // 
      this.orderBindingSource.DataSource = typeof(Order);
      // 
      // quantityTextBox
      // 
      this.quantityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.orderBindingSource, "Quantity", true));
      this.quantityTextBox.Location = new System.Drawing.Point(168, 45);
      this.quantityTextBox.Name = "quantityTextBox";
      this.quantityTextBox.Size = new System.Drawing.Size(75, 20);
      this.quantityTextBox.TabIndex = 5;
      // 
      // quantityLabel
      // 
      this.quantityLabel.AutoSize = true;
      this.quantityLabel.Location = new System.Drawing.Point(165, 23);
      this.quantityLabel.Margin = new System.Windows.Forms.Padding(3);
      this.quantityLabel.Name = "quantityLabel";
      this.quantityLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.quantityLabel.Size = new System.Drawing.Size(46, 16);
      this.quantityLabel.TabIndex = 4;
      this.quantityLabel.Text = "Quantity";
      this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // durationLabel
      // 
      this.durationLabel.AutoSize = true;
      this.durationLabel.Location = new System.Drawing.Point(408, 23);
      this.durationLabel.Margin = new System.Windows.Forms.Padding(3);
      this.durationLabel.Name = "durationLabel";
      this.durationLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.durationLabel.Size = new System.Drawing.Size(47, 16);
      this.durationLabel.TabIndex = 9;
      this.durationLabel.Text = "Duration";
      this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // limitControl
      // 
      this.limitControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.orderBindingSource, "LimitPrice", true));
      this.limitControl.DecimalPlaces = 2;
      this.limitControl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.limitControl.Location = new System.Drawing.Point(330, 46);
      this.limitControl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.limitControl.Name = "limitControl";
      this.limitControl.Size = new System.Drawing.Size(75, 20);
      this.limitControl.TabIndex = 8;
      // 
      // durationControl
      // 
      this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("Duration", this.orderBindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.orderBindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.durationControl.Location = new System.Drawing.Point(411, 45);
      this.durationControl.Name = "durationControl";
      this.durationControl.Size = new System.Drawing.Size(75, 21);
      this.durationControl.TabIndex = 10;
      // 
      // actionControl
      // 
      this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.orderBindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("SecurityType", this.orderBindingSource, "SecurityType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.actionControl.Location = new System.Drawing.Point(87, 45);
      this.actionControl.Name = "actionControl";
      this.actionControl.Size = new System.Drawing.Size(75, 21);
      this.actionControl.TabIndex = 3;
      // 
      // priceLabel
      // 
      this.priceLabel.AutoSize = true;
      this.priceLabel.Location = new System.Drawing.Point(246, 23);
      this.priceLabel.Margin = new System.Windows.Forms.Padding(3);
      this.priceLabel.Name = "priceLabel";
      this.priceLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.priceLabel.Size = new System.Drawing.Size(31, 16);
      this.priceLabel.TabIndex = 6;
      this.priceLabel.Text = "Price";
      this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // orderTypeControl
      // 
      this.orderTypeControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.orderBindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.orderTypeControl.Location = new System.Drawing.Point(249, 45);
      this.orderTypeControl.Name = "orderTypeControl";
      this.orderTypeControl.Size = new System.Drawing.Size(75, 21);
      this.orderTypeControl.TabIndex = 7;
      // 
      // flowLayoutPanel
      // 
      this.flowLayoutPanel.Controls.Add(this.lastLabel);
      this.flowLayoutPanel.Controls.Add(this.lastPriceLabel);
      this.flowLayoutPanel.Controls.Add(this.label1);
      this.flowLayoutPanel.Controls.Add(this.bidLabel);
      this.flowLayoutPanel.Controls.Add(this.bidPriceLabel);
      this.flowLayoutPanel.Controls.Add(this.label2);
      this.flowLayoutPanel.Controls.Add(this.askLabel);
      this.flowLayoutPanel.Controls.Add(this.askPriceLabel);
      this.flowLayoutPanel.Location = new System.Drawing.Point(249, 71);
      this.flowLayoutPanel.Name = "flowLayoutPanel";
      this.flowLayoutPanel.Size = new System.Drawing.Size(318, 20);
      this.flowLayoutPanel.TabIndex = 13;
      this.flowLayoutPanel.Visible = false;
      this.flowLayoutPanel.WrapContents = false;
      // 
      // lastLabel
      // 
      this.lastLabel.AutoSize = true;
      this.lastLabel.Location = new System.Drawing.Point(0, 3);
      this.lastLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.lastLabel.Name = "lastLabel";
      this.lastLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.lastLabel.Size = new System.Drawing.Size(27, 14);
      this.lastLabel.TabIndex = 0;
      this.lastLabel.Text = "Last";
      // 
      // lastPriceLabel
      // 
      this.lastPriceLabel.AutoSize = true;
      this.lastPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "LastPrice", true));
      this.lastPriceLabel.Location = new System.Drawing.Point(27, 3);
      this.lastPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.lastPriceLabel.Name = "lastPriceLabel";
      this.lastPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.lastPriceLabel.Size = new System.Drawing.Size(34, 14);
      this.lastPriceLabel.TabIndex = 1;
      this.lastPriceLabel.Text = "00.00";
      // 
      // quoteBindingSource
      // 
      this.quoteBindingSource.DataSource = typeof(Quote);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(61, 3);
      this.label1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.label1.Name = "label1";
      this.label1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.label1.Size = new System.Drawing.Size(9, 14);
      this.label1.TabIndex = 2;
      this.label1.Text = "|";
      // 
      // bidLabel
      // 
      this.bidLabel.AutoSize = true;
      this.bidLabel.Location = new System.Drawing.Point(70, 3);
      this.bidLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.bidLabel.Name = "bidLabel";
      this.bidLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.bidLabel.Size = new System.Drawing.Size(22, 14);
      this.bidLabel.TabIndex = 3;
      this.bidLabel.Text = "Bid";
      // 
      // bidPriceLabel
      // 
      this.bidPriceLabel.AutoSize = true;
      this.bidPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "BidPrice", true));
      this.bidPriceLabel.Location = new System.Drawing.Point(92, 3);
      this.bidPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.bidPriceLabel.Name = "bidPriceLabel";
      this.bidPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.bidPriceLabel.Size = new System.Drawing.Size(34, 14);
      this.bidPriceLabel.TabIndex = 4;
      this.bidPriceLabel.Text = "00.00";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(126, 3);
      this.label2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.label2.Name = "label2";
      this.label2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.label2.Size = new System.Drawing.Size(9, 14);
      this.label2.TabIndex = 5;
      this.label2.Text = "|";
      // 
      // askLabel
      // 
      this.askLabel.AutoSize = true;
      this.askLabel.Location = new System.Drawing.Point(135, 3);
      this.askLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.askLabel.Name = "askLabel";
      this.askLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.askLabel.Size = new System.Drawing.Size(25, 14);
      this.askLabel.TabIndex = 6;
      this.askLabel.Text = "Ask";
      // 
      // askPriceLabel
      // 
      this.askPriceLabel.AutoSize = true;
      this.askPriceLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "AskPrice", true));
      this.askPriceLabel.Location = new System.Drawing.Point(160, 3);
      this.askPriceLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.askPriceLabel.Name = "askPriceLabel";
      this.askPriceLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.askPriceLabel.Size = new System.Drawing.Size(34, 14);
      this.askPriceLabel.TabIndex = 7;
      this.askPriceLabel.Text = "00.00";
      // 
      // descLabel
      // 
      this.descLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "Description", true));
      this.descLabel.Location = new System.Drawing.Point(84, 74);
      this.descLabel.Margin = new System.Windows.Forms.Padding(3);
      this.descLabel.Name = "descLabel";
      this.descLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.descLabel.Size = new System.Drawing.Size(159, 14);
      this.descLabel.TabIndex = 12;
      this.descLabel.Text = "Description";
      this.descLabel.Visible = false;
      // 
      // symbLabel
      // 
      this.symbLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.quoteBindingSource, "Symbol", true));
      this.symbLabel.Location = new System.Drawing.Point(3, 72);
      this.symbLabel.Margin = new System.Windows.Forms.Padding(3);
      this.symbLabel.Name = "symbLabel";
      this.symbLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.symbLabel.Size = new System.Drawing.Size(78, 16);
      this.symbLabel.TabIndex = 11;
      this.symbLabel.Text = "Symbol";
      this.symbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.symbLabel.Visible = false;
      // 
      // removeButton
      // 
      this.removeButton.Location = new System.Drawing.Point(492, 44);
      this.removeButton.Name = "removeButton";
      this.removeButton.Size = new System.Drawing.Size(75, 23);
      this.removeButton.TabIndex = 14;
      this.removeButton.Text = "Remove";
      this.removeButton.UseVisualStyleBackColor = true;
      this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
      // 
      // orderLabel
      // 
      this.orderLabel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.orderLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.orderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.orderLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.orderLabel.Location = new System.Drawing.Point(0, 0);
      this.orderLabel.Margin = new System.Windows.Forms.Padding(0);
      this.orderLabel.Name = "orderLabel";
      this.orderLabel.Padding = new System.Windows.Forms.Padding(3);
      this.orderLabel.Size = new System.Drawing.Size(572, 19);
      this.orderLabel.TabIndex = 15;
      this.orderLabel.Text = "Order #";
      // 
      // MultiOrderItem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.orderLabel);
      this.Controls.Add(this.removeButton);
      this.Controls.Add(this.symbLabel);
      this.Controls.Add(this.descLabel);
      this.Controls.Add(this.flowLayoutPanel);
      this.Controls.Add(this.orderTypeControl);
      this.Controls.Add(this.priceLabel);
      this.Controls.Add(this.limitControl);
      this.Controls.Add(this.durationControl);
      this.Controls.Add(this.durationLabel);
      this.Controls.Add(this.quantityLabel);
      this.Controls.Add(this.quantityTextBox);
      this.Controls.Add(this.actionControl);
      this.Controls.Add(this.symbolTextBox);
      this.Controls.Add(this.actionLabel);
      this.Controls.Add(this.symbolLabel);
      this.MaximumSize = new System.Drawing.Size(572, 95);
      this.MinimumSize = new System.Drawing.Size(572, 72);
      this.Name = "MultiOrderItem";
      this.Size = new System.Drawing.Size(572, 95);
      ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.limitControl)).EndInit();
      this.flowLayoutPanel.ResumeLayout(false);
      this.flowLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.quoteBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label symbolLabel;
    private System.Windows.Forms.Label actionLabel;
    private System.Windows.Forms.TextBox symbolTextBox;
    private OrderActionControl actionControl;
    private System.Windows.Forms.TextBox quantityTextBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.Label durationLabel;
    private OrderDurationControl durationControl;
    private System.Windows.Forms.NumericUpDown limitControl;
    private System.Windows.Forms.Label priceLabel;
    private OrderTypeControl orderTypeControl;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    private System.Windows.Forms.Label lastLabel;
    private System.Windows.Forms.Label lastPriceLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label bidLabel;
    private System.Windows.Forms.Label bidPriceLabel;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label askLabel;
    private System.Windows.Forms.Label askPriceLabel;
    private System.Windows.Forms.Label descLabel;
    private System.Windows.Forms.BindingSource orderBindingSource;
    private System.Windows.Forms.BindingSource quoteBindingSource;
    private System.Windows.Forms.Label symbLabel;
    private System.Windows.Forms.Button removeButton;
    private System.Windows.Forms.Label orderLabel;
  }
}
