using System;
using System.ComponentModel;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Life cycle of an order. Flags, so a filter such as AllButCanceled matches several states;
    /// Pending (0) is an order not yet placed, the only state in which it can be edited.
    /// </summary>
    [Flags]
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum OrderStatus
    {
        Pending = 0,
        Open = 1,
        Filled = 2,
        Canceled = 4,
        AllButCanceled = Open | Filled,
        All = Open | Filled | Canceled
    }

    /// <summary>
    /// Kind of security traded. Flags, so a filter such as All matches every kind.
    /// </summary>
    [Flags]
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum SecurityType
    {
        None = 0,
        Stock = 1,
        Option = 2,
        Combo = 4,
        Bond = 8,
        Future = 16,
        All = Stock | Option | Combo | Bond | Future
    }

    /// <summary>Time in force.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum OrderDuration
    {
        DayOrder,
        GoodUntilCanceled,
        ExtendedHours
    }

    /// <summary>Destination an order is routed to.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum OrderRoute
    {
        Default,
        ARCA,
        NBBO,
        CBOE,
        AMEX,
        PSE,
        PHLX,
        ISE,
        BOX
    }

    /// <summary>Advanced order kind; None is a basic order.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum AdvancedOrderType
    {
        None,
        ExtendedHours,
        TrailingStop,
        Contingent,
        OneTriggersTwo,
        OneTriggersOtherStock,
        OneTriggersOtherOption,
        OneCancelsOther
    }

    /// <summary>Strategy of a multi-leg order.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum StrategyType
    {
        None,
        Spread,
        Combo,
        Straddle,
        Butterfly,
        Condor,
        CoveredCall,
        ProtectivePut,
        Collar
    }

    /// <summary>Action an order takes.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum OrderAction
    {
        None,
        Buy,
        Sell,
        SellShort,
        BuyToCover,
        BuyToOpen,
        SellToOpen,
        BuyToClose,
        SellToClose
    }

    /// <summary>Price type of an order.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum OrderType
    {
        None,
        Market,
        Limit,
        Stop,
        StopLimit,
        MarketOnClose,
        BufferedLimit,
        Even,
        Debit,
        Credit,
        Butterfly
    }

    /// <summary>
    /// Period of orders or positions. The first group is what OrderList and PositionList compute;
    /// the second is the broker's own set of codes (OXConvert).
    /// </summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum DateRange
    {
        None,
        All,
        Today,
        Yesterday,
        CurrentMonth,
        PreviousMonth,
        YearToDate,
        Last7Days,
        Last30Days,
        Last3Months,
        Last6Months,
        LastYear,
        PreviousYear,
        TaxYear,
        Day,
        Week,
        Month,
        Month3,
        Month6,
        Year,
        Custom,
        ThisMonth,
        ThisWeek,
        CalendarYear
    }

    /// <summary>Price a trigger compares against.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum TriggerType
    {
        Default,
        Bid,
        Ask,
        Last
    }

    /// <summary>Unit of a trailing amount.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum TrailType
    {
        Point,
        Percent
    }

    /// <summary>Direction a trailing stop follows the price.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum TrailDirection
    {
        Up,
        Down
    }

    /// <summary>Whether a contingent order fires above or below its price.</summary>
    [TypeConverter(typeof(LocalizableEnumConverter))]
    public enum ContingentDirection
    {
        Greater,
        Less
    }

    public enum SortDirection
    {
        Ascending,
        Descending
    }

    /// <summary>Numbers of the market data feeds (AspenFeed).</summary>
    public enum FeedNumber
    {
        Unknown,
        Reuters,
        InteractiveData,
        Dtn,
        BridgeFeed,
        Tenfore,
        Cma,
        DtnIQ
    }

    /// <summary>Outcome of a broker call (GarneTo.Result).</summary>
    public enum ResultCode
    {
        Success,
        InvalidLogin,
        InvalidSession,
        UnknownError
    }

    /// <summary>Whether the broker knew a quote's symbol.</summary>
    public enum QuoteStatus
    {
        NotFound,
        Found
    }

    public enum SessionStatus
    {
        Invalid,
        Valid,
        Closed
    }
}
