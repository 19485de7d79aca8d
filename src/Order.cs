#region Using Statements
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
#endregion Using Statements
namespace SyreLor.OrderEntry
{
	/// <summary>Class used to encapsulate all order information.</summary>
	/// <seealso cref="SyreLor.OrderEntry.OrderManager" />
	/// <seealso cref="SyreLor.OrderEntry.OrderStatus" />
	/// <seealso cref="SyreLor.OrderEntry.OrderType" />
	/// <seealso cref="SyreLor.OrderEntry.OrderAction" />
	/// <seealso cref="SyreLor.OrderEntry.OrderDuration" />
	/// <seealso cref="SyreLor.OrderEntry.OrderRoute" />
	/// <seealso cref="SyreLor.OrderEntry.ChangeOrder" />
	/// <seealso cref="SyreLor.OrderEntry.SecurityType" />
	[Serializable]
	public class Order : BindableObject, IEquatable<Order>, IComparable<Order>
	{
		#region Fields
		/// <summary>
		/// Identity of this instance within the process; equality, hashing and ordering use only
		/// this value, never the order contents.
		/// </summary>
		private int uniqueID;

		private int orderID;

		private int spreadID;

		private OrderStatus status;

		private string errorMessage;

		private AdvancedOrderType advancedOrderType;

		private OrderType orderType;

		private OrderAction action;

		private OrderDuration duration;

		private OrderRoute route;

		private string symbol;

		private string inputSymbol;

		private double quantity;

		private bool allOrNone;

		private double limitPrice;

		private double stopPrice;

		private string contingentSymbol;

		private TriggerType triggerType;

		private TrailType trailType;

		private TrailDirection trailDirection;

		private ContingentDirection contingentDirection;

		private double contingentPrice;

		private OrderDuration contingentDuration;

		private bool useTime;

		private DateTime beginTime;

		private DateTime endTime;

		private double bufferedLimit;

		private InstrumentType instrumentType;

		private SecurityType securityType;

		private string description;

		// Additional non-serializable information for option orders.
		[NonSerialized]
		private string optionRoot;

		[NonSerialized]
		private int optionMultiplier;

		// Non-serializable information describing the status of the order.
		[NonSerialized]
		private DateTime insertDate;

		[NonSerialized]
		private double executedPrice;

		[NonSerialized]
		private double cumulativeQuantity;

		// Additional non-serializable information for option orders.
		[NonSerialized]
		private string putOrCall;

		[NonSerialized]
		private double strikePrice;

		[NonSerialized]
		private string expMonth;

		[NonSerialized]
		private short expYear;
		#endregion Fields
		#region Fields
		public static readonly string OrderTypeProperty = "OrderType";
		#endregion Fields
		#region Constructors
		/// <summary>Public constructor.</summary>
		public Order()
		{
			uniqueID = GetNextID();
			action = OrderAction.Buy;
			orderType = OrderType.Market;
		}
		/// <summary>Create an order from a position data object.</summary>
		public Order( PositionData position )
			: this()
		{
			instrumentType = InstrumentType.getInstrument( position.type );
			// Goes through the property setter, which also resolves Symbol through the symbol
			// manager. status still holds its default here, so the setter only takes effect if
			// that default is Pending.
			InputSymbol = position.symbol;
			quantity = position.quantity;
			if ( quantity > 0 ) {
				action = instrumentType.IsOpt ? OrderAction.BuyToOpen : OrderAction.Buy;
			}
			else {
				quantity = -quantity;
				action = instrumentType.IsOpt ? OrderAction.SellToOpen : OrderAction.SellShort;
			}
			// The security type comes from the instrument type: options first, then futures and
			// bonds, and everything else is treated as stock.
			if ( instrumentType.IsOpt ) {
				securityType = SecurityType.Option;
			}
			else if ( instrumentType == InstrumentType.FUTURE ) {
				securityType = SecurityType.Future;
			}
			else if ( instrumentType == InstrumentType.BOND ) {
				securityType = SecurityType.Bond;
			}
			else {
				securityType = SecurityType.Stock;
			}
		}
		/// <summary>Create an order from a position.</summary>
		public Order( Position position )
			: this()
		{
			InputSymbol = position.Symbol;
			securityType = position.SecurityType;
			quantity = position.Quantity;
			if ( quantity > 0 ) {
				if ( securityType == SecurityType.Option ) {
					action = OrderAction.BuyToOpen;
				}
				else {
					action = OrderAction.Buy;
				}
			}
			else {
				quantity = -quantity;
				if ( securityType == SecurityType.Option ) {
					action = OrderAction.SellToOpen;
				}
				else {
					action = OrderAction.SellShort;
				}
			}
		}
		#endregion Constructors
		#region Internal Methods ######################################################################
		/// <summary>
		/// Passing null as the property name raises a change event that tells bound views to
		/// refresh every property.
		/// </summary>
		internal void Update()
		{
			NotifyPropertyChanged( null );
		}
		
		#region Non-Serializable Information ----- Methods -----
		/// <summary>Method to set assigned order ID.</summary>
		/// <param name="id">The ID.</param>
		/// <param name="date">The insert date.</param>
		/// <remarks>The order ID is only set once.</remarks>
		internal void SetOrderID( int id, DateTime date )
		{
			if ( orderID == 0 ) {
				orderID = id;
				insertDate = date;
			}
		}
		/// <summary>Method to set order status.</summary>
		/// <param name="status">The order status.</param>
		/// <param name="error">The error message, if any.</param>
		/// <remarks>To set the order status when it is known only</remarks>
		internal void SetStatus( OrderStatus status, string error )
		{
			this.status = status;
			this.errorMessage = error;
		}
		
		/// <summary>Method to set order spread ID.</summary>
		/// <param name="id">The ID.</param>
		/// <remarks>To set the spread ID when it is known only</remarks>
		internal void SetSpreadID( int id )
		{
			spreadID = id;
		}
		
		/// <summary>Method to set symbol information.</summary>
		/// <param name="symbol">The symbol.</param>
		/// <param name="desc">The description.</param>
		/// <param name="type">The type.</param>
		/// <remarks>To set the symbol information when it is known only</remarks>
		internal void SetSymbol( string symbol, string desc, SecurityType type )
		{
			this.symbol = symbol;
			description = desc;
			securityType = type;
		}
		#endregion Non-Serializable Information ----- Methods -----
		#region Non-Serializable Information ----- Result Methods -----
		/// <summary>Method to set executed price.</summary>
		/// <param name="price">Executed price.</param>
		/// <param name="quantity">Executed quantity.</param>
		/// <remarks>Set price and executed quantity when it is known.</remarks>
		internal void SetExecutedPrice( double price, double quantity )
		{
			executedPrice = price;
			cumulativeQuantity = quantity;
		}
		#endregion Non-Serializable Information ----- Result Methods -----
		#region Serializable Information ----- Option Info Methods -----
		/// <summary>Method to set option terms when known.</summary>
		/// <param name="root">The root.</param>
		/// <param name="multiplier">The multiplier.</param>
		/// <param name="putOrCall">The option type.</param>
		/// <param name="strike">The strike price.</param>
		/// <param name="expMonth">The expiration month.</param>
		/// <param name="expYear">The expiration year.</param>
		internal void SetOption( string root, int multiplier, string putOrCall, double strike, string expMonth, short expYear )
		{
			optionRoot = root;
			optionMultiplier = multiplier;
			this.putOrCall = putOrCall;
			strikePrice = strike;
			this.expMonth = expMonth;
			this.expYear = expYear;
		}
		#endregion Serializable Information ----- Option Info Methods -----
		#endregion Internal Methods ------------------------------------------------------------------
		
		#region Serializable Information ----- Result Properties -----
		/// <summary>Order ID.</summary>
		[DisplayName( "Order ID" )]
		public int OrderID
		{
			get
			{
				return orderID;
			}
		}
		#endregion Serializable Information ----- Result Properties -----
		#region Serializable Information ----- General Order Info Properties -----
		/// <summary>Order status.</summary>
		/// <seealso cref="SyreLor.OrderEntry.OrderStatus" />
		[DisplayName( "Status" )]
		public OrderStatus Status
		{
			get
			{
				return status;
			}
		}
		/// <summary>Order error message.</summary>
		[DisplayName( "Error Message" )]
		public string ErrorMessage
		{
			get
			{
				return errorMessage;
			}
		}
		/// <summary>Order insert date.</summary>
		[DisplayName( "Insert Date" )]
		public DateTime InsertDate
		{
			get
			{
				return insertDate;
			}
		}
		/// <summary>Executed price.</summary>
		[DisplayName( "Executed Price" )]
		public double ExecutedPrice
		{
			get
			{
				return executedPrice;
			}
		}
		/// <summary>Description.</summary>
		public string Description
		{
			get
			{
				return description;
			}
		}
		/// <summary>Security type corresponding to symbol being traded.</summary>
		/// <seealso cref="SyreLor.OrderEntry.SecurityType" />
		[DisplayName( "Security Type" )]
		public SecurityType SecurityType
		{
			get
			{
				return securityType;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( securityType != value ) {
						securityType = value;
						NotifyPropertyChanged( "SecurityType" );
					}
				}
			}
		}
		[DisplayName( "Instrument Type" )]
		public InstrumentType InstrumentType
		{
			get
			{
				return instrumentType;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					// A null value is ignored, so an instrument type that has been set cannot be
					// cleared through this setter.
					if ( value != null &&
						 instrumentType != value ) {
						instrumentType = value;
						NotifyPropertyChanged( "InstrumentType" );
					}
				}
			}
		}
		#endregion Serializable Information ----- General Order Info Properties -----
		#region Serializable Information ----- Option Info Properties -----
		/// <summary>Option root.</summary>
		[DisplayName( "Option Root" )]
		public string OptionRoot
		{
			get
			{
				return optionRoot;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( optionRoot != value ) {
						optionRoot = value;
						NotifyPropertyChanged( "OptionRoot" );
					}
				}
			}
		}
		/// <summary>Option multiplier.</summary>
		[DisplayName( "Option Multiplier" )]
		public int OptionMultiplier
		{
			get
			{
				return optionMultiplier;
			}
			// Unlike most setters here, the option term setters raise no change notification, so
			// bound views do not see these edits until Update is called.
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					optionMultiplier = value;
				}
			}
		}
		/// <summary>Put or call.</summary>
		[DisplayName( "Put/Call" )]
		public string PutOrCall
		{
			get
			{
				return putOrCall;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					putOrCall = value;
				}
			}
		}
		/// <summary>Strike price.</summary>
		[DisplayName( "Strike" )]
		public double StrikePrice
		{
			get
			{
				return strikePrice;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					strikePrice = value;
				}
			}
		}
		/// <summary>Expiration month.</summary>
		[DisplayName( "Exp. Month" )]
		public string ExpMonth
		{
			get
			{
				return expMonth;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					expMonth = value;
				}
			}
		}
		/// <summary>Expiration year.</summary>
		[DisplayName( "Exp. Year" )]
		public short ExpYear
		{
			get
			{
				return expYear;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					expYear = value;
				}
			}
		}
		#endregion Serializable Information ----- Option Info Properties -----
		#region Serializable Information ----- Trading Instructions Properties -----
		/// <summary>Cumulative quantity.</summary>
		[DisplayName( "Cumulative Quantity" )]
		public double CumulativeQuantity
		{
			get
			{
				return cumulativeQuantity;
			}
		}
		/// <summary>Action to be taken.</summary>
		/// <seealso cref="SyreLor.OrderEntry.OrderAction" />
		[DisplayName( "Action" )]
		public virtual OrderAction Action
		{
			get
			{
				return action;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( action != value ) {
						action = value;
						NotifyPropertyChanged( "Action" );
					}
				}
			}
		}
		/// <summary>Advanced order type.</summary>
		/// <seealso cref="SyreLor.OrderEntry.AdvancedOrderType" />
		[DisplayName( "Advanced Order Type" )]
		public virtual AdvancedOrderType AdvancedOrderType
		{
			get
			{
				return advancedOrderType;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( advancedOrderType != value ) {
						advancedOrderType = value;
						NotifyPropertyChanged( "AdvancedOrderType" );
						// Order matters here. Leaving advanced mode replaces BufferedLimit with
						// Market, which in turn forces DayOrder. ExtendedHours forces Limit with
						// an ExtendedHours duration and returns early, so the reset below does not
						// undo it.
						switch ( advancedOrderType ) {
						case AdvancedOrderType.None:
							if ( orderType == OrderType.BufferedLimit ) {
								OrderType = OrderType.Market;
							}
							break;
						case AdvancedOrderType.ExtendedHours:
							OrderType = OrderType.Limit;
							Duration = OrderDuration.ExtendedHours;
							return;
						}
						// Any advanced type other than ExtendedHours drops an ExtendedHours
						// duration back to DayOrder.
						if ( duration == OrderDuration.ExtendedHours ) {
							Duration = OrderDuration.DayOrder;
						}
					}
				}
			}
		}
		/// <summary>Order type.</summary>
		/// <seealso cref="SyreLor.OrderEntry.OrderType" />
		[DisplayName( "Order Type" )]
		public virtual OrderType OrderType
		{
			get
			{
				return orderType;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( orderType != value ) {
						orderType = value;
						NotifyPropertyChanged( OrderTypeProperty );
						// Market orders are always reset to a DayOrder duration when the type is
						// chosen, which overrides any earlier time in force.
						if ( orderType == OrderType.Market ) {
							Duration = OrderDuration.DayOrder;
						}
					}
				}
			}
		}
		/// <summary>
		/// Property specifying current order type description.
		/// </summary>
		public virtual string OrderTypeDescription
		{
			get
			{
				switch ( orderType ) {
				case OrderType.Market:
					return orderType.ToString();
				case OrderType.Limit:
				case OrderType.Debit:
				case OrderType.Credit:
					return orderType.ToString() + " " + limitPrice.ToString();
				case OrderType.Stop:
					return orderType.ToString() + " " + stopPrice.ToString();
				case OrderType.StopLimit:
					// StopLimit shows both prices. For stop 10 and limit 9.5 the text is "Stop 10
					// Limit 9.5".
					return OrderType.Stop.ToString() + " " + stopPrice.ToString() + " " + OrderType.Limit.ToString() + " " + limitPrice.ToString();
				case OrderType.BufferedLimit:
					return orderType.ToString() + " " + bufferedLimit.ToString();
				}
				return orderType.ToString();
			}
		}
		/// <summary>Input symbol to be traded</summary>
		[DisplayName( "Input Symbol" )]
		public virtual string InputSymbol
		{
			get
			{
				return inputSymbol;
			}
			set
			{
				// Null is ignored. A change here replaces Symbol with the resolved value, which
				// raises a second change event for Symbol.
				if ( status == OrderStatus.Pending &&
					value != null ) {
					if ( inputSymbol != value ) {
						inputSymbol = value;
						NotifyPropertyChanged( "InputSymbol" );
						Symbol = ServiceManager.Instance.SymbolManager.GetSymbol( value );
					}
				}
			}
		}
		/// <summary>Symbol to be traded</summary>
		[DisplayName( "Symbol" )]
		public virtual string Symbol
		{
			get
			{
				return symbol;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending &&
					value != null ) {
					if ( symbol != value ) {
						symbol = value;
						NotifyPropertyChanged( "Symbol" );
					}
				}
			}
		}
		/// <summary>Quantity to trade, as double indicating generic ticket
		/// quantity</summary>
		[DisplayName( "Quantity" )]
		public virtual double Quantity
		{
			get
			{
				return quantity;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( quantity != value ) {
						quantity = value;
						NotifyPropertyChanged( "Quantity" );
					}
				}
			}
		}
		/// <summary>All or none flag.</summary>
		[DisplayName( "AON" )]
		public virtual bool AllOrNone
		{
			get
			{
				return allOrNone;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( allOrNone != value ) {
						allOrNone = value;
						NotifyPropertyChanged( "AllOrNone" );
					}
				}
			}
		}
		/// <summary>Limit price used only for limit-related orders, double</summary>
		[DisplayName( "Limit Price" )]
		public virtual double LimitPrice
		{
			get
			{
				return limitPrice;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( limitPrice != value ) {
						limitPrice = value;
						NotifyPropertyChanged( "LimitPrice" );
					}
				}
			}
		}
		/// <summary>Stop price used only for stop-related orders, double</summary>
		[DisplayName( "Stop Price" )]
		public virtual double StopPrice
		{
			get
			{
				return stopPrice;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( stopPrice != value ) {
						stopPrice = value;
						NotifyPropertyChanged( "StopPrice" );
					}
				}
			}
		}
		/// <summary>Buffered limit used only for advanced order type, double</summary>
		[DisplayName( "Buffered Limit" )]
		public virtual double BufferedLimit
		{
			get
			{
				return bufferedLimit;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( bufferedLimit != value ) {
						bufferedLimit = value;
						NotifyPropertyChanged( "BufferedLimit" );
					}
				}
			}
		}
		#endregion Serializable Information ----- Trading Instructions Properties -----
		#region Serializable Information ----- Execution Properties -----
		/// <summary>Order duration (time in force).
		/// </summary>
		public virtual OrderDuration Duration
		{
			get
			{
				return duration;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( duration != value ) {
						duration = value;
						NotifyPropertyChanged( "Duration" );
					}
				}
			}
		}
		/// <summary>Route to be used for trade execution.</summary>
		[DisplayName( "Route" )]
		public virtual OrderRoute Route
		{
			get
			{
				return route;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( route != value ) {
						route = value;
						NotifyPropertyChanged( "Route" );
					}
				}
			}
		}
		#endregion Serializable Information ----- Execution Properties -----
		#region Serializable Information ----- Time Scheduling Properties -----
		/// <summary>Contingent symbol</summary>
		[DisplayName( "Contingent Symbol" )]
		public virtual string ContingentSymbol
		{
			get
			{
				return contingentSymbol;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( contingentSymbol != value ) {
						contingentSymbol = value;
						NotifyPropertyChanged( "ContingentSymbol" );
					}
				}
			}
		}
		/// <summary>Price type indicating which trigger price to compare</summary>
		/// <seealso cref="SyreLor.OrderEntry.TriggerType" />
		[DisplayName( "Trigger Type" )]
		public virtual TriggerType TriggerType
		{
			get
			{
				return triggerType;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( triggerType != value ) {
						triggerType = value;
						NotifyPropertyChanged( "TriggerType" );
					}
				}
			}
		}
		/// <summary>trail type</summary>
		/// <seealso cref="SyreLor.OrderEntry.TrailType" />
		[DisplayName( "Trail Type" )]
		public virtual TrailType TrailType
		{
			get
			{
				return trailType;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( trailType != value ) {
						trailType = value;
						NotifyPropertyChanged( "TrailType" );
					}
				}
			}
		}
		/// <summary>trail direction</summary>
		/// <seealso cref="SyreLor.OrderEntry.TrailDirection" />
		[DisplayName( "Trail Direction" )]
		public virtual TrailDirection TrailDirection
		{
			get
			{
				return trailDirection;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( trailDirection != value ) {
						trailDirection = value;
						NotifyPropertyChanged( "TrailDirection" );
					}
				}
			}
		}
		/// <summary>Direction type indicating contingent over or under target price
		/// </summary>
		/// <seealso cref="SyreLor.OrderEntry.ContingentDirection" />
		[DisplayName( "Contingent Direction" )]
		public virtual ContingentDirection ContingentDirection
		{
			get
			{
				return contingentDirection;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( contingentDirection != value ) {
						contingentDirection = value;
						NotifyPropertyChanged( "ContingentDirection" );
					}
				}
			}
		}
		/// <summary>Trigger price</summary>
		[DisplayName( "Contingent Price" )]
		public virtual double ContingentPrice
		{
			get
			{
				return contingentPrice;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( contingentPrice != value ) {
						contingentPrice = value;
						NotifyPropertyChanged( "ContingentPrice" );
					}
				}
			}
		}
		/// <summary>Trigger duration</summary>
		/// <seealso cref="SyreLor.OrderEntry.OrderDuration" />
		[DisplayName( "Contingent Duration" )]
		public virtual OrderDuration ContingentDuration
		{
			get
			{
				return contingentDuration;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( contingentDuration != value ) {
						contingentDuration = value;
						NotifyPropertyChanged( "ContingentDuration" );
					}
				}
			}
		}
		/// <summary>Flag indicating that trade should only be sent
		/// during specified time</summary>
		[DisplayName( "Use Time" )]
		public virtual bool UseTime
		{
			get
			{
				return useTime;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( useTime != value ) {
						useTime = value;
						NotifyPropertyChanged( "UseTime" );
					}
				}
			}
		}
		/// <summary>Start time</summary>
		[DisplayName( "Begin Time" )]
		public virtual DateTime BeginTime
		{
			get
			{
				return beginTime;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( beginTime != value ) {
						beginTime = value;
						NotifyPropertyChanged( "BeginTime" );
					}
				}
			}
		}
		/// <summary>End time</summary>
		[DisplayName( "End Time" )]
		public virtual DateTime EndTime
		{
			get
			{
				return endTime;
			}
			set
			{
				// We only support updates before the order has been committed.
				if ( status == OrderStatus.Pending ) {
					if ( endTime != value ) {
						endTime = value;
						NotifyPropertyChanged( "EndTime" );
					}
				}
			}
		}
		#endregion Serializable Information ----- Time Scheduling Properties -----
		#region Object Services
		/// <summary>
		/// Builds an order from the position and then overwrites the action chosen by the
		/// constructor. The field is written directly, so the Pending check and change notification
		/// are skipped, which is harmless on a fresh order.
		/// </summary>
		public static Order CreateCloseOrder( Position position )
		{
			Order order = new Order( position );
			// A long position (positive quantity) is closed by SellToClose or Sell and a short one
			// by BuyToClose or BuyToCover. The constructor has already made the quantity
			// non-negative.
			if ( position.Quantity > 0 ) {
				if ( order.securityType == SecurityType.Option ) {
					order.action = OrderAction.SellToClose;
				}
				else {
					order.action = OrderAction.Sell;
				}
			}
			else {
				if ( order.securityType == SecurityType.Option ) {
					order.action = OrderAction.BuyToClose;
				}
				else {
					order.action = OrderAction.BuyToCover;
				}
			}
			return order;
		}
		/// <summary>
		/// Hash follows uniqueID alone, so an order keeps its hash bucket while its editable fields
		/// change.
		/// </summary>
		public override int GetHashCode()
		{
			return uniqueID.GetHashCode();
		}
		/// <summary>
		/// Two orders with identical trading fields are still unequal unless they share a uniqueID.
		/// A null argument throws.
		/// </summary>
		public bool Equals( Order other )
		{
			return uniqueID.Equals( other.uniqueID );
		}
		/// <summary>
		/// Sorting by uniqueID gives creation order within one process.
		/// </summary>
		public int CompareTo( Order other )
		{
			return uniqueID.CompareTo( other.uniqueID );
		}
		public override string ToString()
		{
			return base.ToString() +
			   " Symbol: " + symbol +
			   " Action: " + action +
			   " Qty: " + quantity + 
			   " TIF: " + duration + 
			   " AON: " + allOrNone + 
			   " OrderType: " + orderType +
			   " LimitPrice: " + limitPrice + 
			   " StopPrice: " + stopPrice + 
			   " Route: " + route +
			   " Trail Symbol: " + contingentSymbol + 
			   " Trail Direction: " + contingentDirection + 
			   " Trail Price: " + contingentPrice + 
			   " Trail Type: " + trailType +
			   " Trigger: " + triggerType + 
			   " Trail TIF: " + contingentDuration +
			   " Use Time: " + useTime + 
			   " Begin Time: " + beginTime.ToShortTimeString() + 
			   " End Time: " + endTime.ToShortTimeString() + 
			   " Buf. Limit: " + bufferedLimit;
		}
		#endregion Object Services
		#region Private Members
		/// <summary>
		/// Shared by every Order in the process and never reset, so IDs grow from 1 in creation
		/// order and carry no meaning across runs.
		/// </summary>
		private static int seq;
		private static int GetNextID()
		{
			// The increment is not interlocked, so orders built on two threads at once could
			// receive the same uniqueID and then compare equal.
			return ( seq = seq + 1 );
		}
		#endregion Private Members
	}
	/// <summary>
	/// Class used to encapsulate multiple child orders used in multi-leg orders.
	/// </summary>
	/// <seealso cref="SyreLor.OrderEntry.OrderManager" />
	/// <seealso cref="SyreLor.OrderEntry.Order" />
	/// <seealso cref="SyreLor.OrderEntry.StrategyType" />
	[Serializable]
	public class MultiLegOrder : Order
	{
		#region Fields
		private StrategyType strategyType;
		private BindingList<Order> orderList;
		/// <summary>
		/// A leg count outside the range from MinLegCount to MaxLegCount, 2 to 4, is ignored by the
		/// LegCount setter.
		/// </summary>
		private static int MinLegCount = 2;
		private static int MaxLegCount = 4;
		private int legCount;
		#endregion Fields
		#region Constructors
		/// <summary>Public constructor.</summary>
		public MultiLegOrder()
			: this( new List<Order>( MaxLegCount ), StrategyType.Spread )
		{
		}
		/// <summary>Create a multi-leg order with the specified leg orders.</summary>
		public MultiLegOrder( List<Order> orders )
			: this( orders, StrategyType.Spread )
		{
		}
		/// <summary>Create a multi-leg order with the specified leg orders and
		/// strategy type.</summary>
		public MultiLegOrder( List<Order> orders, StrategyType strategy )
		{
			// The BindingList wraps the caller's list rather than copying it, so adding legs here
			// also adds them to that list.
			if ( orders == null ) {
				throw new ArgumentNullException( "orders" );
			}
			// Must be assigned before StrategyType is set, because that setter indexes into the
			// leg list.
			orderList = new BindingList<Order>( orders );
			StrategyType = strategy;
		}
		#endregion Constructors
		#region Serializable Information ----- Trading Instructions Properties -----
		/// <summary>Number of legs for this spread.  The number of legs should
		/// be at least 2 and no more than 4.</summary>
		public int LegCount
		{
			get
			{
				return legCount;
			}
			// Raising the count appends blank legs. Lowering it only changes the stored number and
			// never removes existing legs. The setter raises no notification.
			set
			{
				if ( value != legCount &&
					value >= MinLegCount &&
					value <= MaxLegCount ) {
					legCount = value;
					while ( legCount > orderList.Count ) {
						orderList.Add( new Order() );
					}
				}
			}
		}
		/// <summary>Spread order list available for GUI display.</summary>
		public BindingList<Order> BindingList
		{
			get
			{
				return orderList;
			}
		}
		#endregion Serializable Information ----- Trading Instructions Properties -----
		#region Serializable Information ----- Trading Instructions Properties -----
		#region Cascading properties
		/// <summary>Order type.</summary>
		/// <seealso cref="SyreLor.OrderEntry.OrderType" />
		[DisplayName( "Order Type" )]
		public override OrderType OrderType
		{
			// Each cascading setter applies to the parent and then to every leg. The Pending check
			// runs per order, so a leg that is not Pending keeps its old value. Only the setter is
			// overridden, and the getter returns the parent's own value.
			set
			{
				base.OrderType = value;
				foreach ( Order order in orderList ) {
					order.OrderType = value;
				}
			}
		}
		/// <summary>Limit price used only for limit-related orders, double</summary>
		[DisplayName( "Limit Price" )]
		public override double LimitPrice
		{
			set
			{
				base.LimitPrice = value;
				foreach ( Order order in orderList ) {
					order.LimitPrice = value;
				}
			}
		}
		/// <summary>Stop price used only for stop-related orders, double</summary>
		[DisplayName( "Stop Price" )]
		public override double StopPrice
		{
			set
			{
				base.StopPrice = value;
				foreach ( Order order in orderList ) {
					order.StopPrice = value;
				}
			}
		}
		/// <summary>Buffered limit used only for advanced order type, double</summary>
		[DisplayName( "Buffered Limit" )]
		public override double BufferedLimit
		{
			set
			{
				base.BufferedLimit = value;
				foreach ( Order order in orderList ) {
					order.BufferedLimit = value;
				}
			}
		}
		#endregion Contained order type properties
		#region Serializable Information ----- Execution Properties -----
		/// <summary>Order duration (time in force).
		/// </summary>
		[DisplayName( "TIF" )]
		public override OrderDuration Duration
		{
			set
			{
				base.Duration = value;
				foreach ( Order order in orderList ) {
					order.Duration = value;
				}
			}
		}
		/// <summary>Route to be used for trade execution.</summary>
		[DisplayName( "Route" )]
		public override OrderRoute Route
		{
			set
			{
				base.Route = value;
				foreach ( Order order in orderList ) {
					order.Route = value;
				}
			}
		}
		#endregion Serializable Information ----- Execution Properties -----
		#region Serializable Information ----- Time Scheduling Properties -----
		/// <summary>Contingent symbol</summary>
		[DisplayName( "Contingent Symbol" )]
		public override string ContingentSymbol
		{
			set
			{
				base.ContingentSymbol = value;
				foreach ( Order order in orderList ) {
					order.ContingentSymbol = value;
				}
			}
		}
		/// <summary>Price type indicating which trigger price to compare</summary>
		/// <seealso cref="SyreLor.OrderEntry.TriggerType" />
		[DisplayName( "Trigger Type" )]
		public override TriggerType TriggerType
		{
			set
			{
				base.TriggerType = value;
				foreach ( Order order in orderList ) {
					order.TriggerType = value;
				}
			}
		}
		/// <summary>trail type</summary>
		/// <seealso cref="SyreLor.OrderEntry.TrailType" />
		[DisplayName( "Trail Type" )]
		public override TrailType TrailType
		{
			set
			{
				base.TrailType = value;
				foreach ( Order order in orderList ) {
					order.TrailType = value;
				}
			}
		}
		/// <summary>trail direction</summary>
		/// <seealso cref="SyreLor.OrderEntry.TrailDirection" />
		[DisplayName( "Trail Direction" )]
		public override TrailDirection TrailDirection
		{
			set
			{
				base.TrailDirection = value;
				foreach ( Order order in orderList ) {
					order.TrailDirection = value;
				}
			}
		}
		/// <summary>Direction type indicating contingent over or under target price
		/// </summary>
		/// <seealso cref="SyreLor.OrderEntry.ContingentDirection" />
		[DisplayName( "Contingent Direction" )]
		public override ContingentDirection ContingentDirection
		{
			set
			{
				base.ContingentDirection = value;
				foreach ( Order order in orderList ) {
					order.ContingentDirection = value;
				}
			}
		}
		/// <summary>Trigger price</summary>
		[DisplayName( "Contingent Price" )]
		public override double ContingentPrice
		{
			set
			{
				base.ContingentPrice = value;
				foreach ( Order order in orderList ) {
					order.ContingentPrice = value;
				}
			}
		}
		/// <summary>Trigger duration</summary>
		/// <seealso cref="SyreLor.OrderEntry.OrderDuration" />
		[DisplayName( "Contingent Duration" )]
		public override OrderDuration ContingentDuration
		{
			set
			{
				base.ContingentDuration = value;
				foreach ( Order order in orderList ) {
					order.ContingentDuration = value;
				}
			}
		}
		/// <summary>Flag indicating that trade should only be sent
		/// during specified time</summary>
		[DisplayName( "Use Time" )]
		public override bool UseTime
		{
			set
			{
				base.UseTime = value;
				foreach ( Order order in orderList ) {
					order.UseTime = value;
				}
			}
		}
		/// <summary>Start time</summary>
		[DisplayName( "Begin Time" )]
		public override DateTime BeginTime
		{
			set
			{
				base.BeginTime = value;
				foreach ( Order order in orderList ) {
					order.BeginTime = value;
				}
			}
		}
		/// <summary>End time</summary>
		[DisplayName( "End Time" )]
		public override DateTime EndTime
		{
			set
			{
				base.EndTime = value;
				foreach ( Order order in orderList ) {
					order.EndTime = value;
				}
			}
		}
		#endregion Cascading properties
		#region Strategy type property
		/// <summary>Multi-leg strategy type, only used for multi-leg orders.
		/// (eg. Spread, Butterfly, Condor, Straddle).</summary>
		/// <seealso cref="SyreLor.OrderEntry.StrategyType" />
		[DisplayName( "Strategy Type" )]
		public StrategyType StrategyType
		{
			get
			{
				return strategyType;
			}
			set
			{
				// The leg count is set first so that enough legs exist before the default actions
				// below index into them.
				if ( Status == OrderStatus.Pending ) {
					if ( strategyType != value ) {
						strategyType = value;
						// OnPropertyChanged is called here instead of NotifyPropertyChanged. Both
						// come from BindableObject.
						OnPropertyChanged( new PropertyChangedEventArgs( "StrategyType" ) );
						// Update legCount if necessary.
						switch ( strategyType ) {
						case StrategyType.Spread:
						case StrategyType.Combo:
						case StrategyType.Straddle:
						case StrategyType.CoveredCall:
						case StrategyType.ProtectivePut:
							LegCount = 2;
							break;
						case StrategyType.Butterfly:
						case StrategyType.Collar:
							LegCount = 3;
							break;
						case StrategyType.Condor:
							LegCount = 4;
							break;
						}
						// Set orderAction to most suitable default.
						switch ( strategyType ) {
						case StrategyType.Spread:
						case StrategyType.Combo:
							orderList[ 0 ].Action = OrderAction.BuyToOpen;
							orderList[ 1 ].Action = OrderAction.SellToOpen;
							break;
						case StrategyType.Straddle:
							orderList[ 0 ].Action = OrderAction.BuyToOpen;
							orderList[ 1 ].Action = OrderAction.BuyToOpen;
							break;
						case StrategyType.Butterfly:
							orderList[ 0 ].Action = OrderAction.BuyToOpen;
							orderList[ 1 ].Action = OrderAction.SellToOpen;
							orderList[ 2 ].Action = OrderAction.BuyToOpen;
							break;
						case StrategyType.Condor:
							orderList[ 0 ].Action = OrderAction.BuyToOpen;
							orderList[ 1 ].Action = OrderAction.SellToOpen;
							orderList[ 2 ].Action = OrderAction.SellToOpen;
							orderList[ 3 ].Action = OrderAction.BuyToOpen;
							break;
						case StrategyType.CoveredCall:
							orderList[ 0 ].Action = OrderAction.Buy;
							orderList[ 1 ].Action = OrderAction.SellToOpen;
							break;
						case StrategyType.ProtectivePut:
							orderList[ 0 ].Action = OrderAction.Buy;
							orderList[ 1 ].Action = OrderAction.BuyToOpen;
							break;
						case StrategyType.Collar:
							orderList[ 0 ].Action = OrderAction.Buy;
							orderList[ 1 ].Action = OrderAction.SellToOpen;
							orderList[ 2 ].Action = OrderAction.BuyToOpen;
							break;
						}
					}
				}
			}
		}
		#endregion Strategy type property
		#endregion Serializable Information ----- Trading Instructions Properties -----
	}
}
