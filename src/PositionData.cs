using System;
using System.Runtime.InteropServices;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Defines low-level <see cref="Position"/> values.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1), Serializable()]
    public struct PositionData
    {
        /// <summary>
        /// Unique id.
        /// </summary>
        public int id;

        /// <summary>
        /// Symbol.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 42)]
        public string symbol;

        /// <summary>
        /// Security Type.
        /// </summary>
        public UInt16 type;

        /// <summary>
        /// Quantity.
        /// </summary>
        public double quantity;

        /// <summary>
        /// Base price e.g., average price paid.
        /// </summary>
        public double basePrice;

        /// <summary>
        /// Commission paid.
        /// </summary>
        public double commission;

        /// <summary>
        /// Date when position was created locally.
        /// </summary>
        public int insertDate;
        
        /// <summary>
        /// Last price.
        /// </summary>
        public double lastPrice;

        /// <summary>
        /// Strike price.
        /// </summary>
        public double strikePrice;

        /// <summary>
        /// Underlying.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 42)]
        public string underlyingSymbol;

        /// <summary>
        /// Order type.
        /// </summary>
        public OrderType orderType;

        /// <summary>
        /// Order action.
        /// </summary>
        public OrderAction action;

        /// <summary>
        /// Maps a Position into the fixed, packed, ANSI layout. Symbols go through the reverse
        /// alias lookup, order type and action are reset to None because a position carries no
        /// order, and the security type becomes its instrument type code.
        /// </summary>
        public PositionData(Position position)
        {
            SymbolManager symbolManager = ServiceManager.Instance.SymbolManager;

            id = position.ID;
            // The insert date is stored as an int in the converter's own time format, not as a
            // DateTime.
            insertDate = DateTimeConverter.ToAspenTime(position.InsertDate);
            symbol = symbolManager.GetReverseAlias(position.Symbol);
            quantity = position.Quantity;
            basePrice = position.BasePrice;
            commission = position.Commission;
            lastPrice = position.LastPrice;
            strikePrice = position.StrikePrice;
            underlyingSymbol = symbolManager.GetReverseAlias(position.UnderlyingSymbol);
            orderType = OrderType.None;
            action = OrderAction.None;
            type = (UInt16)(position.SecurityType == SecurityType.Option ? InstrumentType.T_STK_OPT
                : position.SecurityType == SecurityType.Future ? InstrumentType.T_FUT
                : position.SecurityType == SecurityType.Bond ? InstrumentType.T_BOND : InstrumentType.T_STK);
        }

        /// <summary>
        /// Builds an order from these values; orderType and action are None as set by the
        /// constructor.
        /// </summary>
        public Order ToOrder()
        {
            return new Order(this);
        }
    }
}
