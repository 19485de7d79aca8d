/*
 * Edits one Order as a primary order plus the contingent criteria that trigger it, laid out in a
 * two-column table. Every editor control is bound through one shared BindingSource typed to Order.
 * Whenever the order changes, that source is refilled with the current order, so all the bound
 * fields follow it.
 */
namespace SyreLor.OrderEntry.Controls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class ContingentOrderControl : OrderControl
	{
		public ContingentOrderControl()
		{
			// The bindings are typed to Order but have no item to show until OnOrderChanged adds
			// one.
			InitializeComponent();
		}

		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private System.Windows.Forms.Label durationLabel;
		private System.Windows.Forms.Label priceLabel;
		private System.Windows.Forms.Label quantityLabel;
		private System.Windows.Forms.Label actionLabel;
		private System.Windows.Forms.Label symbolLabel;
		private System.Windows.Forms.TextBox symbolTextBox;
		private OrderPriceControl priceControl;
		private OrderQuantityControl quantityControl;
		private System.Windows.Forms.Label advancedLabel;
		private OrderActionControl actionControl;
		private OrderDurationControl durationControl;
		private AdvancedOrderTypeControl advancedOrderTypeControl;
		private System.Windows.Forms.Label orderLabel;
		private System.Windows.Forms.Label contingentLabel;
		private System.Windows.Forms.Label contDurationLabel;
		private System.Windows.Forms.Label triggerPriceLabel;
		private System.Windows.Forms.Label timeLabel;
		private OrderDurationControl contDurationControl;
		private TriggerPriceControl triggerPriceControl;
		private BeginEndTimeControl timeControl;
		private System.Windows.Forms.Label contSymbolLabel;
		private System.Windows.Forms.TextBox contSymbolTextBox;
		private System.Windows.Forms.Label infoLabel;
		private OrderRouteControl routeControl;
		private Label routeLabel;
		/// <summary>
		/// Bindings marked Never only push Order values into controls, such as OrderType into the
		/// quantity and duration editors.
		/// </summary>
		private BindingSource bindingSource;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.contingentLabel = new System.Windows.Forms.Label();
			this.durationLabel = new System.Windows.Forms.Label();
			this.priceLabel = new System.Windows.Forms.Label();
			this.quantityLabel = new System.Windows.Forms.Label();
			this.actionLabel = new System.Windows.Forms.Label();
			this.symbolLabel = new System.Windows.Forms.Label();
			this.symbolTextBox = new System.Windows.Forms.TextBox();
			this.priceControl = new SyreLor.OrderEntry.Controls.OrderPriceControl();
			this.quantityControl = new SyreLor.OrderEntry.Controls.OrderQuantityControl();
			this.advancedLabel = new System.Windows.Forms.Label();
			this.actionControl = new SyreLor.OrderEntry.Controls.OrderActionControl();
			this.durationControl = new SyreLor.OrderEntry.Controls.OrderDurationControl();
			this.routeControl = new SyreLor.OrderEntry.Controls.OrderRouteControl();
			this.orderLabel = new System.Windows.Forms.Label();
			this.advancedOrderTypeControl = new SyreLor.OrderEntry.Controls.AdvancedOrderTypeControl();
			this.contSymbolLabel = new System.Windows.Forms.Label();
			this.contSymbolTextBox = new System.Windows.Forms.TextBox();
			this.infoLabel = new System.Windows.Forms.Label();
			this.triggerPriceLabel = new System.Windows.Forms.Label();
			this.timeLabel = new System.Windows.Forms.Label();
			this.contDurationLabel = new System.Windows.Forms.Label();
			this.timeControl = new SyreLor.OrderEntry.Controls.BeginEndTimeControl();
			this.contDurationControl = new SyreLor.OrderEntry.Controls.OrderDurationControl();
			this.triggerPriceControl = new SyreLor.OrderEntry.Controls.TriggerPriceControl();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.routeLabel = new System.Windows.Forms.Label();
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
			this.tableLayoutPanel.Controls.Add(this.contingentLabel, 0, 8);
			this.tableLayoutPanel.Controls.Add(this.durationLabel, 0, 5);
			this.tableLayoutPanel.Controls.Add(this.priceLabel, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.quantityLabel, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.actionLabel, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.symbolLabel, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.symbolTextBox, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.priceControl, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.quantityControl, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.advancedLabel, 0, 7);
			this.tableLayoutPanel.Controls.Add(this.actionControl, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.durationControl, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.orderLabel, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.advancedOrderTypeControl, 1, 7);
			this.tableLayoutPanel.Controls.Add(this.contSymbolLabel, 0, 10);
			this.tableLayoutPanel.Controls.Add(this.contSymbolTextBox, 1, 10);
			this.tableLayoutPanel.Controls.Add(this.infoLabel, 0, 9);
			this.tableLayoutPanel.Controls.Add(this.triggerPriceLabel, 0, 11);
			this.tableLayoutPanel.Controls.Add(this.timeLabel, 0, 12);
			this.tableLayoutPanel.Controls.Add(this.contDurationLabel, 0, 13);
			this.tableLayoutPanel.Controls.Add(this.timeControl, 1, 12);
			this.tableLayoutPanel.Controls.Add(this.contDurationControl, 1, 13);
			this.tableLayoutPanel.Controls.Add(this.triggerPriceControl, 1, 11);
			this.tableLayoutPanel.Controls.Add(this.routeControl, 1, 6);
			this.tableLayoutPanel.Controls.Add(this.routeLabel, 0, 6);
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(450, 200);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 14;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(450, 493);
			this.tableLayoutPanel.TabIndex = 1;
			// 
			// contingentLabel
			// 
			this.contingentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.contingentLabel.AutoSize = true;
			this.contingentLabel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tableLayoutPanel.SetColumnSpan(this.contingentLabel, 2);
			this.contingentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contingentLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.contingentLabel.Location = new System.Drawing.Point(0, 342);
			this.contingentLabel.Margin = new System.Windows.Forms.Padding(0);
			this.contingentLabel.Name = "contingentLabel";
			this.contingentLabel.Padding = new System.Windows.Forms.Padding(3);
			this.contingentLabel.Size = new System.Drawing.Size(450, 19);
			this.contingentLabel.TabIndex = 15;
			this.contingentLabel.Text = "Contingent Criteria";
			// 
			// durationLabel
			// 
			this.durationLabel.AutoSize = true;
			this.durationLabel.Location = new System.Drawing.Point(3, 264);
			this.durationLabel.Margin = new System.Windows.Forms.Padding(3);
			this.durationLabel.Name = "durationLabel";
			this.durationLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.durationLabel.Size = new System.Drawing.Size(47, 16);
			this.durationLabel.TabIndex = 9;
			this.durationLabel.Text = "Duration";
			this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// priceLabel
			// 
			this.priceLabel.AutoSize = true;
			this.priceLabel.Location = new System.Drawing.Point(3, 102);
			this.priceLabel.Margin = new System.Windows.Forms.Padding(3);
			this.priceLabel.Name = "priceLabel";
			this.priceLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.priceLabel.Size = new System.Drawing.Size(31, 16);
			this.priceLabel.TabIndex = 7;
			this.priceLabel.Text = "Price";
			this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// quantityLabel
			// 
			this.quantityLabel.AutoSize = true;
			this.quantityLabel.Location = new System.Drawing.Point(3, 76);
			this.quantityLabel.Margin = new System.Windows.Forms.Padding(3);
			this.quantityLabel.Name = "quantityLabel";
			this.quantityLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.quantityLabel.Size = new System.Drawing.Size(46, 16);
			this.quantityLabel.TabIndex = 5;
			this.quantityLabel.Text = "Quantity";
			this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// actionLabel
			// 
			this.actionLabel.AutoSize = true;
			this.actionLabel.Location = new System.Drawing.Point(3, 49);
			this.actionLabel.Margin = new System.Windows.Forms.Padding(3);
			this.actionLabel.Name = "actionLabel";
			this.actionLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.actionLabel.Size = new System.Drawing.Size(37, 16);
			this.actionLabel.TabIndex = 3;
			this.actionLabel.Text = "Action";
			this.actionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// symbolLabel
			// 
			this.symbolLabel.AutoSize = true;
			this.symbolLabel.Location = new System.Drawing.Point(3, 22);
			this.symbolLabel.Margin = new System.Windows.Forms.Padding(3);
			this.symbolLabel.Name = "symbolLabel";
			this.symbolLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.symbolLabel.Size = new System.Drawing.Size(41, 16);
			this.symbolLabel.TabIndex = 1;
			this.symbolLabel.Text = "Symbol";
			this.symbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// symbolTextBox
			// 
			this.symbolTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "InputSymbol", true));
			this.symbolTextBox.Location = new System.Drawing.Point(123, 22);
			this.symbolTextBox.Name = "symbolTextBox";
			this.symbolTextBox.Size = new System.Drawing.Size(100, 20);
			this.symbolTextBox.TabIndex = 2;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(SyreLor.OrderEntry.Order);
			// 
			// priceControl
			// 
			this.priceControl.AllowCreditLimit = false;
			this.priceControl.AllowDebitLimit = false;
			this.priceControl.AllowEven = false;
			this.priceControl.AutoSize = true;
			this.priceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("BufferedLimit", this.bindingSource, "BufferedLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("LimitPrice", this.bindingSource, "LimitPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("StopPrice", this.bindingSource, "StopPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.Location = new System.Drawing.Point(123, 102);
			this.priceControl.Name = "priceControl";
			this.priceControl.Size = new System.Drawing.Size(236, 156);
			this.priceControl.TabIndex = 8;
			// 
			// quantityControl
			// 
			this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.bindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("AllOrNone", this.bindingSource, "AllOrNone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.quantityControl.DataBindings.Add(new System.Windows.Forms.Binding("Quantity", this.bindingSource, "Quantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.quantityControl.EnableAmount = true;
			this.quantityControl.EnableShares = true;
			this.quantityControl.Location = new System.Drawing.Point(123, 76);
			this.quantityControl.Name = "quantityControl";
			this.quantityControl.Size = new System.Drawing.Size(324, 20);
			this.quantityControl.TabIndex = 6;
			// 
			// advancedLabel
			// 
			this.advancedLabel.AutoSize = true;
			this.advancedLabel.Location = new System.Drawing.Point(3, 318);
			this.advancedLabel.Margin = new System.Windows.Forms.Padding(3);
			this.advancedLabel.Name = "advancedLabel";
			this.advancedLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.advancedLabel.Size = new System.Drawing.Size(90, 16);
			this.advancedLabel.TabIndex = 13;
			this.advancedLabel.Text = "Advanced Orders";
			this.advancedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.advancedLabel.Visible = false;
			// 
			// actionControl
			// 
			this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.bindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("SecurityType", this.bindingSource, "SecurityType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.actionControl.Location = new System.Drawing.Point(123, 49);
			this.actionControl.Name = "actionControl";
			this.actionControl.Size = new System.Drawing.Size(121, 21);
			this.actionControl.TabIndex = 4;
			// 
			// durationControl
			// 
			this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("Duration", this.bindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.durationControl.Location = new System.Drawing.Point(123, 264);
			this.durationControl.Name = "durationControl";
			this.durationControl.Size = new System.Drawing.Size(130, 21);
			this.durationControl.TabIndex = 10;
			// 
			// orderLabel
			// 
			this.orderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.orderLabel.AutoSize = true;
			this.orderLabel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tableLayoutPanel.SetColumnSpan(this.orderLabel, 2);
			this.orderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.orderLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.orderLabel.Location = new System.Drawing.Point(0, 0);
			this.orderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.orderLabel.Name = "orderLabel";
			this.orderLabel.Padding = new System.Windows.Forms.Padding(3);
			this.orderLabel.Size = new System.Drawing.Size(450, 19);
			this.orderLabel.TabIndex = 0;
			this.orderLabel.Text = "Primary Order";
			// 
			// advancedOrderTypeControl
			// 
			this.advancedOrderTypeControl.Location = new System.Drawing.Point(123, 318);
			this.advancedOrderTypeControl.Name = "advancedOrderTypeControl";
			this.advancedOrderTypeControl.Size = new System.Drawing.Size(130, 21);
			this.advancedOrderTypeControl.TabIndex = 14;
			this.advancedOrderTypeControl.Visible = false;
			// 
			// contSymbolLabel
			// 
			this.contSymbolLabel.AutoSize = true;
			this.contSymbolLabel.Location = new System.Drawing.Point(3, 389);
			this.contSymbolLabel.Margin = new System.Windows.Forms.Padding(3);
			this.contSymbolLabel.Name = "contSymbolLabel";
			this.contSymbolLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.contSymbolLabel.Size = new System.Drawing.Size(41, 16);
			this.contSymbolLabel.TabIndex = 17;
			this.contSymbolLabel.Text = "Symbol";
			this.contSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// contSymbolTextBox
			// 
			this.contSymbolTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContingentSymbol", true));
			this.contSymbolTextBox.Location = new System.Drawing.Point(123, 389);
			this.contSymbolTextBox.Name = "contSymbolTextBox";
			this.contSymbolTextBox.Size = new System.Drawing.Size(100, 20);
			this.contSymbolTextBox.TabIndex = 18;
			// 
			// infoLabel
			// 
			this.infoLabel.AutoSize = true;
			this.tableLayoutPanel.SetColumnSpan(this.infoLabel, 2);
			this.infoLabel.Location = new System.Drawing.Point(3, 364);
			this.infoLabel.Margin = new System.Windows.Forms.Padding(3);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.infoLabel.Size = new System.Drawing.Size(287, 19);
			this.infoLabel.TabIndex = 16;
			this.infoLabel.Text = "This order will be placed upon meeting the following criteria:";
			// 
			// triggerPriceLabel
			// 
			this.triggerPriceLabel.AutoSize = true;
			this.triggerPriceLabel.Location = new System.Drawing.Point(3, 415);
			this.triggerPriceLabel.Margin = new System.Windows.Forms.Padding(3);
			this.triggerPriceLabel.Name = "triggerPriceLabel";
			this.triggerPriceLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.triggerPriceLabel.Size = new System.Drawing.Size(69, 16);
			this.triggerPriceLabel.TabIndex = 19;
			this.triggerPriceLabel.Text = "Trigger/Price";
			this.triggerPriceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timeLabel
			// 
			this.timeLabel.AutoSize = true;
			this.timeLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.timeLabel.Location = new System.Drawing.Point(3, 442);
			this.timeLabel.Margin = new System.Windows.Forms.Padding(3);
			this.timeLabel.Name = "timeLabel";
			this.timeLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.timeLabel.Size = new System.Drawing.Size(114, 16);
			this.timeLabel.TabIndex = 21;
			this.timeLabel.Text = "Time (ET)";
			this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// contDurationLabel
			// 
			this.contDurationLabel.AutoSize = true;
			this.contDurationLabel.Location = new System.Drawing.Point(3, 469);
			this.contDurationLabel.Margin = new System.Windows.Forms.Padding(3);
			this.contDurationLabel.Name = "contDurationLabel";
			this.contDurationLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.contDurationLabel.Size = new System.Drawing.Size(47, 16);
			this.contDurationLabel.TabIndex = 23;
			this.contDurationLabel.Text = "Duration";
			this.contDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timeControl
			// 
			this.timeControl.DataBindings.Add(new System.Windows.Forms.Binding("BeginTime", this.bindingSource, "BeginTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.timeControl.DataBindings.Add(new System.Windows.Forms.Binding("EndTime", this.bindingSource, "EndTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.timeControl.DataBindings.Add(new System.Windows.Forms.Binding("UseTime", this.bindingSource, "UseTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.timeControl.Location = new System.Drawing.Point(123, 442);
			this.timeControl.Name = "timeControl";
			this.timeControl.Size = new System.Drawing.Size(210, 20);
			this.timeControl.TabIndex = 22;
			// 
			// contDurationControl
			// 
			this.contDurationControl.AllowGoodUntilCanceled = true;
			this.contDurationControl.DataBindings.Add(new System.Windows.Forms.Binding("Duration", this.bindingSource, "ContingentDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.contDurationControl.Location = new System.Drawing.Point(123, 469);
			this.contDurationControl.Name = "contDurationControl";
			this.contDurationControl.Size = new System.Drawing.Size(130, 21);
			this.contDurationControl.TabIndex = 24;
			// 
			// triggerPriceControl
			// 
			this.triggerPriceControl.AllowPercent = false;
			this.triggerPriceControl.AllowPoints = false;
			this.triggerPriceControl.AllowTrailDirection = false;
			this.triggerPriceControl.DataBindings.Add(new System.Windows.Forms.Binding("ContingentDirection", this.bindingSource, "ContingentDirection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.triggerPriceControl.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bindingSource, "ContingentPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.triggerPriceControl.DataBindings.Add(new System.Windows.Forms.Binding("TrailDirection", this.bindingSource, "TrailDirection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.triggerPriceControl.DataBindings.Add(new System.Windows.Forms.Binding("TrailType", this.bindingSource, "TrailType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.triggerPriceControl.DataBindings.Add(new System.Windows.Forms.Binding("TriggerType", this.bindingSource, "TriggerType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.triggerPriceControl.Location = new System.Drawing.Point(123, 415);
			this.triggerPriceControl.Name = "triggerPriceControl";
			this.triggerPriceControl.Size = new System.Drawing.Size(214, 21);
			this.triggerPriceControl.TabIndex = 20;
			// 
			// routeControl
			// 
			this.routeControl.DataBindings.Add(new System.Windows.Forms.Binding("Route", this.bindingSource, "Route", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.routeControl.DataBindings.Add(new System.Windows.Forms.Binding("SecurityType", this.bindingSource, "SecurityType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.routeControl.Location = new System.Drawing.Point(123, 291);
			this.routeControl.Name = "routeControl";
			this.routeControl.Size = new System.Drawing.Size(130, 21);
			this.routeControl.TabIndex = 12;
			// 
			// routeLabel
			// 
			this.routeLabel.AutoSize = true;
			this.routeLabel.Location = new System.Drawing.Point(3, 291);
			this.routeLabel.Margin = new System.Windows.Forms.Padding(3);
			this.routeLabel.Name = "routeLabel";
			this.routeLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.routeLabel.Size = new System.Drawing.Size(44, 16);
			this.routeLabel.TabIndex = 11;
			this.routeLabel.Text = "Routing";
			// 
			// ContingentOrderControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "ContingentOrderControl";
			this.Size = new System.Drawing.Size(450, 493);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		protected override void OnOrderChanged(EventArgs e)
		{
			// Clearing first leaves the current order as the only item, so the bindings read it
			// rather than an earlier order.
			this.bindingSource.Clear();
			this.bindingSource.Add(this.Order);
			base.OnOrderChanged(e);
		}
	}
}
