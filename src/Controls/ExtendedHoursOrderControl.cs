/*
 * Shows an extended-hours order form whose symbol, action, quantity, price and duration inputs are
 * all bound through one BindingSource to an Order. The duration control allows extended hours but
 * not day orders, and action and order type flow to the quantity control one way only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLor.OrderEntry.Controls;

namespace SyreLor.OrderEntry.Controls
{
	public class ExtendedHoursOrderControl : OrderControl
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private TableLayoutPanel tableLayoutPanel;
		private Label durationLabel;
		private Label priceLabel;
		private Label quantityLabel;
		private Label actionLabel;
		private Label symbolLabel;
		private TextBox symbolTextBox;
		private OrderPriceControl priceControl;
		private OrderQuantityControl quantityControl;
		private OrderActionControl actionControl;
		private OrderDurationControl durationControl;
		private BindingSource bindingSource;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.durationLabel = new System.Windows.Forms.Label();
			this.priceLabel = new System.Windows.Forms.Label();
			this.quantityLabel = new System.Windows.Forms.Label();
			this.actionLabel = new System.Windows.Forms.Label();
			this.symbolLabel = new System.Windows.Forms.Label();
			this.symbolTextBox = new System.Windows.Forms.TextBox();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.priceControl = new SyreLor.OrderEntry.Controls.OrderPriceControl();
			this.quantityControl = new SyreLor.OrderEntry.Controls.OrderQuantityControl();
			this.actionControl = new SyreLor.OrderEntry.Controls.OrderActionControl();
			this.durationControl = new SyreLor.OrderEntry.Controls.OrderDurationControl();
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
			this.tableLayoutPanel.Controls.Add(this.durationLabel, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.priceLabel, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.quantityLabel, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.actionLabel, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.symbolLabel, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.symbolTextBox, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.priceControl, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.quantityControl, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.actionControl, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.durationControl, 1, 4);
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(450, 132);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 5;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(450, 138);
			this.tableLayoutPanel.TabIndex = 1;
			// 
			// durationLabel
			// 
			this.durationLabel.AutoSize = true;
			this.durationLabel.Location = new System.Drawing.Point(3, 114);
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
			// symbolTextBox
			// 
			this.symbolTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "InputSymbol", true));
			this.symbolTextBox.Location = new System.Drawing.Point(123, 3);
			this.symbolTextBox.Name = "symbolTextBox";
			this.symbolTextBox.Size = new System.Drawing.Size(100, 20);
			this.symbolTextBox.TabIndex = 1;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(SyreLor.OrderEntry.Order);
			// 
			// priceControl
			// 
			this.priceControl.AllowBufferedLimit = false;
			this.priceControl.AllowCreditLimit = false;
			this.priceControl.AllowDebitLimit = false;
			this.priceControl.AllowEven = false;
			this.priceControl.AllowMarket = false;
			this.priceControl.AllowMarketOnClose = false;
			this.priceControl.AllowStop = false;
			this.priceControl.AllowStopLimit = false;
			this.priceControl.AutoSize = true;
			this.priceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("BufferedLimit", this.bindingSource, "BufferedLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("LimitPrice", this.bindingSource, "LimitPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("OrderType", this.bindingSource, "OrderType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.DataBindings.Add(new System.Windows.Forms.Binding("StopPrice", this.bindingSource, "StopPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.priceControl.Location = new System.Drawing.Point(123, 82);
			this.priceControl.Name = "priceControl";
			this.priceControl.Size = new System.Drawing.Size(236, 26);
			this.priceControl.TabIndex = 7;
			// 
			// quantityControl
			// 
			this.quantityControl.AllowAllOrNone = false;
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
			// actionControl
			// 
			this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("Action", this.bindingSource, "Action", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.actionControl.DataBindings.Add(new System.Windows.Forms.Binding("SecurityType", this.bindingSource, "SecurityType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.actionControl.Location = new System.Drawing.Point(123, 29);
			this.actionControl.Name = "actionControl";
			this.actionControl.Size = new System.Drawing.Size(121, 21);
			this.actionControl.TabIndex = 3;
			// 
			// durationControl
			// 
			this.durationControl.AllowDayOrder = false;
			this.durationControl.AllowExtendedHours = true;
			this.durationControl.DataBindings.Add(new System.Windows.Forms.Binding("Duration", this.bindingSource, "Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.durationControl.Location = new System.Drawing.Point(123, 114);
			this.durationControl.Name = "durationControl";
			this.durationControl.Size = new System.Drawing.Size(130, 21);
			this.durationControl.TabIndex = 9;
			// 
			// ExtendedHoursOrderControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "ExtendedHoursOrderControl";
			this.Size = new System.Drawing.Size(450, 138);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public ExtendedHoursOrderControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Swapping the source's single item rebinds all controls to the new Order before base
		/// handlers run.
		/// </summary>
		protected override void OnOrderChanged(EventArgs e)
		{
			this.bindingSource.Clear();
			this.bindingSource.Add(this.Order);
			base.OnOrderChanged(e);
		}
	}
}
