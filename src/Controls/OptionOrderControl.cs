/*
 * Hosts an option order ticket as three tabs, each wrapping a child control for a plain,
 * trailing-stop or contingent order. Each tab page carries its advanced order type in Tag, which
 * links both directions of sync. When the order changes, it is pushed to every child control and
 * the matching tab is selected. When the user picks a tab, its type is written back to the order.
 * Derived tickets can change the security type stamped on each order.
 */
using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry.Controls {
  public class OptionOrderControl : OrderControl {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage contingentTabPage;
    private System.Windows.Forms.TabPage optionTabPage;
    private System.Windows.Forms.TabPage trailingStopTabPage;
    private PrimaryOrderControl primaryOrderControl;
    private TrailingStopOrderControl trailingStopOrderControl;
    private ContingentOrderControl contingentOrderControl;

    public OptionOrderControl() {
      InitializeComponent();
      // Both OnOrderChanged and tabControl_Selected unbox Tag to AdvancedOrderType, so every tab
      // page needs a tag set here.
      optionTabPage.Tag = AdvancedOrderType.None;
      trailingStopTabPage.Tag = AdvancedOrderType.TrailingStop;
      contingentTabPage.Tag = AdvancedOrderType.Contingent;
    }

    #region Properties

    public override string Text {
      get { return "Option Order Form"; }
    }

    /// <summary>The security type of the orders this ticket edits.</summary>
    protected virtual SecurityType TicketSecurityType {
      // OnOrderChanged writes this value onto each incoming order, so an override changes what
      // every order edited here becomes.
      get { return SecurityType.Option; }
    }

    #endregion

    #region Methods

    #region - Event Raisers -

    /// <summary>
    /// Forces the order to the ticket's security type, shares the same order object with all three
    /// child controls, then shows the tab whose type matches. If no tab matches, the current
    /// selection stays.
    /// </summary>
    protected override void OnOrderChanged(EventArgs e) {
      Order order = Order;
      order.SecurityType = TicketSecurityType;
      primaryOrderControl.Order = order;
      trailingStopOrderControl.Order = order;
      contingentOrderControl.Order = order;
      AdvancedOrderType type = order.AdvancedOrderType;
      foreach(TabPage page in tabControl.TabPages) {
        if(type == ((AdvancedOrderType)page.Tag)) {
          tabControl.SelectedTab = page;
          break;
        }
      }
      // The base call runs last, so listeners see the order after its security type and tab are
      // already set.
      base.OnOrderChanged(e);
    }

    #endregion

    #region - Event Handlers -

    /// <summary>
    /// When OnOrderChanged selects a tab, this handler also runs and writes back the same type it
    /// just read, leaving the order unchanged.
    /// </summary>
    private void tabControl_Selected(object sender, TabControlEventArgs e) {
      Order.AdvancedOrderType = (AdvancedOrderType)e.TabPage.Tag;
    }

    #region - Event Handlers -

    #region - Base Class Event Handlers -

    /// <summary>Clean up any resources being used.</summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
    #endregion

    #region - Windows Form Designer -
    private void InitializeComponent() {
      this.tabControl = new System.Windows.Forms.TabControl();
      this.optionTabPage = new System.Windows.Forms.TabPage();
      this.primaryOrderControl = new SyreLor.OrderEntry.Controls.PrimaryOrderControl();
      this.trailingStopTabPage = new System.Windows.Forms.TabPage();
      this.trailingStopOrderControl = new SyreLor.OrderEntry.Controls.TrailingStopOrderControl();
      this.contingentTabPage = new System.Windows.Forms.TabPage();
      this.contingentOrderControl = new SyreLor.OrderEntry.Controls.ContingentOrderControl();
      this.tabControl.SuspendLayout();
      this.optionTabPage.SuspendLayout();
      this.trailingStopTabPage.SuspendLayout();
      this.contingentTabPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.optionTabPage);
      this.tabControl.Controls.Add(this.trailingStopTabPage);
      this.tabControl.Controls.Add(this.contingentTabPage);
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl.Location = new System.Drawing.Point(0, 0);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(465, 497);
      this.tabControl.TabIndex = 1;
      this.tabControl.TabStop = false;
      this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
      // 
      // optionTabPage
      // 
      this.optionTabPage.Controls.Add(this.primaryOrderControl);
      this.optionTabPage.Location = new System.Drawing.Point(4, 22);
      this.optionTabPage.Name = "optionTabPage";
      this.optionTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.optionTabPage.Size = new System.Drawing.Size(457, 471);
      this.optionTabPage.TabIndex = 1;
      this.optionTabPage.Text = "Option";
      this.optionTabPage.UseVisualStyleBackColor = true;
      // 
      // primaryOrderControl
      // 
      this.primaryOrderControl.AutoSize = true;
      this.primaryOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.primaryOrderControl.Location = new System.Drawing.Point(3, 3);
      this.primaryOrderControl.MinimumSize = new System.Drawing.Size(460, 280);
      this.primaryOrderControl.Name = "primaryOrderControl";
      this.primaryOrderControl.Order = null;
      this.primaryOrderControl.Size = new System.Drawing.Size(460, 280);
      this.primaryOrderControl.TabIndex = 0;
      // 
      // trailingStopTabPage
      // 
      this.trailingStopTabPage.Controls.Add(this.trailingStopOrderControl);
      this.trailingStopTabPage.Location = new System.Drawing.Point(4, 22);
      this.trailingStopTabPage.Name = "trailingStopTabPage";
      this.trailingStopTabPage.Size = new System.Drawing.Size(457, 471);
      this.trailingStopTabPage.TabIndex = 2;
      this.trailingStopTabPage.Text = "Trailing Stop";
      this.trailingStopTabPage.UseVisualStyleBackColor = true;
      // 
      // trailingStopOrderControl
      // 
      this.trailingStopOrderControl.AutoSize = true;
      this.trailingStopOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.trailingStopOrderControl.Location = new System.Drawing.Point(4, 4);
      this.trailingStopOrderControl.Name = "trailingStopOrderControl";
      this.trailingStopOrderControl.Order = null;
      this.trailingStopOrderControl.Size = new System.Drawing.Size(450, 387);
      this.trailingStopOrderControl.TabIndex = 0;
      // 
      // contingentTabPage
      // 
      this.contingentTabPage.Controls.Add(this.contingentOrderControl);
      this.contingentTabPage.Location = new System.Drawing.Point(4, 22);
      this.contingentTabPage.Name = "contingentTabPage";
      this.contingentTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.contingentTabPage.Size = new System.Drawing.Size(457, 471);
      this.contingentTabPage.TabIndex = 0;
      this.contingentTabPage.Text = "Contingent";
      this.contingentTabPage.UseVisualStyleBackColor = true;
      // 
      // contingentOrderControl
      // 
      this.contingentOrderControl.AutoSize = true;
      this.contingentOrderControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.contingentOrderControl.Location = new System.Drawing.Point(4, 4);
      this.contingentOrderControl.Name = "contingentOrderControl";
      this.contingentOrderControl.Order = null;
      this.contingentOrderControl.Size = new System.Drawing.Size(450, 466);
      this.contingentOrderControl.TabIndex = 0;
      // 
      // OptionOrderControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabControl);
      this.Name = "OptionOrderControl";
      this.Size = new System.Drawing.Size(465, 497);
      this.tabControl.ResumeLayout(false);
      this.optionTabPage.ResumeLayout(false);
      this.optionTabPage.PerformLayout();
      this.trailingStopTabPage.ResumeLayout(false);
      this.trailingStopTabPage.PerformLayout();
      this.contingentTabPage.ResumeLayout(false);
      this.contingentTabPage.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    #endregion

  } // END class OptionOrderControl
} // END namespace
