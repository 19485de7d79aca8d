namespace SyreLor.OrderEntry.Controls {
  /// <summary>
  /// Ticket for futures orders: the basic, trailing-stop and contingent tabs of the option
  /// ticket, for a future.
  /// </summary>
  public class FutureOrderControl : OptionOrderControl {
    public FutureOrderControl() {
      Controls.Find("optionTabPage", true)[0].Text = "Future";
    }

    public override string Text {
      get { return "Future Order Form"; }
    }

    protected override SecurityType TicketSecurityType {
      get { return SecurityType.Future; }
    }
  } // END class FutureOrderControl
} // END namespace
