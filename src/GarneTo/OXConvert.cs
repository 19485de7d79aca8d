/*
 * Translates between the order-entry enumerations and the string or integer codes exchanged with
 * the remote service, using one static lookup table per enumeration filled once in the static
 * constructor. Writing a code is a direct key lookup that yields an empty string (or 0 for date
 * ranges) when a value has no entry. Reading a code scans the table's values case-insensitively
 * and returns a fixed per-type default when nothing matches, null included. Order types accept
 * long or short codes on read but are written only in long form, and security types can also be
 * read from integer codes.
 */
using System;
using System.Collections.Generic;


namespace SyreLor.OrderEntry.GarneTo {
    /// <summary>
    /// Stateless after initialization: the tables are filled in the static constructor and only
    /// read afterwards.
    /// </summary>
    public static class OXConvert {
        /// <summary>
        /// Within each table that is scanned by value, the values are distinct, so the first match
        /// found is the only match; adding a duplicate value would make the read result depend on
        /// enumeration order.
        /// </summary>
        static Dictionary<ContingentDirection, String> contingentDirectionDictionary;
        /// <summary>
        /// Unlike the other tables, dates map to integer codes rather than strings.
        /// </summary>
        static Dictionary<DateRange, Int32> dateRangeDictionary;
        static Dictionary<OrderAction, String> orderActionDictionary;
        static Dictionary<OrderDuration, String> orderDurationDictionary;
        static Dictionary<OrderRoute, String> orderRouteDictionary;
        static Dictionary<OrderStatus, String> orderStatusDictionary;
        static Dictionary<OrderType, String> orderTypeDictionary;
        /// <summary>
        /// Read-only alternates for five order types; ToString(OrderType) never consults this
        /// table, so a value read as "LMT" is written back as "LIMIT".
        /// </summary>
        static Dictionary<OrderType, String> shortOrderTypeDictionary;
        static Dictionary<SecurityType, String> securityTypeDictionary;
        /// <summary>
        /// Integer codes for security types, read-only: there is no matching writer, and two codes
        /// (5 and 13) both yield Future.
        /// </summary>
        static Dictionary<Int32, SecurityType> intToSecurityType;
        static Dictionary<StrategyType, String> strategyTypeDictionary;
        static Dictionary<SortDirection, String> sortDirectionDictionary;
        static Dictionary<TrailDirection, String> trailDirectionDictionary;
        static Dictionary<TrailType, String> trailTypeDictionary;
        static Dictionary<TriggerType, String> triggerTypeDictionary;


        /// <summary>
        /// Runs once before the first member is used. Dictionary.Add throws on a repeated key, so a
        /// duplicate entry here would fail type initialization and make every later call throw
        /// TypeInitializationException.
        /// </summary>
        static OXConvert() {
            contingentDirectionDictionary = new Dictionary<ContingentDirection,String>(2);
            contingentDirectionDictionary.Add(ContingentDirection.Greater, "greater");
            contingentDirectionDictionary.Add(ContingentDirection.Less, "less");

            // The capacity is only an initial size. Codes run 0 to 10 and then 13 and 14, so 11
            // and 12 read back as DateRange.None.
            dateRangeDictionary = new Dictionary<DateRange, Int32>(13);
            dateRangeDictionary.Add(DateRange.Day, 0);
            dateRangeDictionary.Add(DateRange.Week, 1);
            dateRangeDictionary.Add(DateRange.Month, 2);
            dateRangeDictionary.Add(DateRange.Month3, 3);
            dateRangeDictionary.Add(DateRange.Month6, 4);
            dateRangeDictionary.Add(DateRange.Year, 5);
            dateRangeDictionary.Add(DateRange.Custom, 6);
            dateRangeDictionary.Add(DateRange.Today, 7);
            dateRangeDictionary.Add(DateRange.ThisMonth, 8);
            dateRangeDictionary.Add(DateRange.ThisWeek, 9);
            dateRangeDictionary.Add(DateRange.Yesterday, 10);
            dateRangeDictionary.Add(DateRange.YearToDate, 13);
            dateRangeDictionary.Add(DateRange.CalendarYear, 14);

            // Stock actions (Buy, Sell, SellShort, BuyToCover) and the option open/close actions
            // share one table; the codes are uppercase but reading ignores case.
            orderActionDictionary = new Dictionary<OrderAction,String>(8);
            orderActionDictionary.Add(OrderAction.Buy, "BUY");
            orderActionDictionary.Add(OrderAction.Sell, "SELL");
            orderActionDictionary.Add(OrderAction.SellShort, "SHRT");
            orderActionDictionary.Add(OrderAction.BuyToCover, "BTOC");
            orderActionDictionary.Add(OrderAction.BuyToOpen, "BTO");
            orderActionDictionary.Add(OrderAction.SellToOpen, "STO");
            orderActionDictionary.Add(OrderAction.BuyToClose, "BTC");
            orderActionDictionary.Add(OrderAction.SellToClose, "STC");

            orderDurationDictionary = new Dictionary<OrderDuration, String>(3);
            orderDurationDictionary.Add(OrderDuration.DayOrder, "DAY");
            orderDurationDictionary.Add(OrderDuration.GoodUntilCanceled, "GTC");
            orderDurationDictionary.Add(OrderDuration.ExtendedHours, "EXT");

            orderRouteDictionary = new Dictionary<OrderRoute, String>(8);
            orderRouteDictionary.Add(OrderRoute.ARCA, "ARCA");
            orderRouteDictionary.Add(OrderRoute.NBBO, "NBBO");
            orderRouteDictionary.Add(OrderRoute.CBOE, "CBOE");
            orderRouteDictionary.Add(OrderRoute.AMEX, "AMEX");
            orderRouteDictionary.Add(OrderRoute.PSE, "PSE");
            orderRouteDictionary.Add(OrderRoute.PHLX, "PHLX");
            orderRouteDictionary.Add(OrderRoute.ISE, "ISE");
            orderRouteDictionary.Add(OrderRoute.BOX, "BOX");

            orderStatusDictionary = new Dictionary<OrderStatus,String>(5);
            orderStatusDictionary.Add(OrderStatus.All, "ALL");
            orderStatusDictionary.Add(OrderStatus.Filled, "FILLED");
            orderStatusDictionary.Add(OrderStatus.Open, "OPEN");
            orderStatusDictionary.Add(OrderStatus.Canceled, "CANCELLED");
            orderStatusDictionary.Add(OrderStatus.AllButCanceled, "ALLBUTCANCELLED");

            orderTypeDictionary = new Dictionary<OrderType,String>(9);
            orderTypeDictionary.Add(OrderType.Market, "MARKET");
            orderTypeDictionary.Add(OrderType.Limit, "LIMIT");
            orderTypeDictionary.Add(OrderType.Stop, "STOP");
            orderTypeDictionary.Add(OrderType.StopLimit, "STOP_LIMIT");
            orderTypeDictionary.Add(OrderType.MarketOnClose, "MKT_CLOSE");
            orderTypeDictionary.Add(OrderType.Butterfly, "BFL");
            orderTypeDictionary.Add(OrderType.Even, "EVEN");
            orderTypeDictionary.Add(OrderType.Debit, "DEBIT");
            orderTypeDictionary.Add(OrderType.Credit, "CREDIT");

            // Only Market, Limit, Stop, StopLimit and Even have short forms; the other order types
            // can be read only by their long codes.
            shortOrderTypeDictionary = new Dictionary<OrderType,String>(5);
            shortOrderTypeDictionary.Add(OrderType.Market, "MKT");
            shortOrderTypeDictionary.Add(OrderType.Limit, "LMT");
            shortOrderTypeDictionary.Add(OrderType.Stop, "STP");
            shortOrderTypeDictionary.Add(OrderType.StopLimit, "STP_LMT");
            shortOrderTypeDictionary.Add(OrderType.Even, "EVN");

            securityTypeDictionary = new Dictionary<SecurityType,String>(6);
            securityTypeDictionary.Add(SecurityType.All, "ALL");
            securityTypeDictionary.Add(SecurityType.Stock, "STOCK");
            securityTypeDictionary.Add(SecurityType.Option, "OPTION");
            securityTypeDictionary.Add(SecurityType.Combo, "COMBO");
            securityTypeDictionary.Add(SecurityType.Bond, "BOND");
            securityTypeDictionary.Add(SecurityType.Future, "FUTURES");

            intToSecurityType = new Dictionary<int, SecurityType>(6);
            intToSecurityType.Add(0, SecurityType.All);
            intToSecurityType.Add(1, SecurityType.Stock);
            intToSecurityType.Add(2, SecurityType.Option);
            intToSecurityType.Add(3, SecurityType.Combo);
            intToSecurityType.Add(4, SecurityType.Bond);
            intToSecurityType.Add(5, SecurityType.Future);
            // A second code for Future, so ToSecurityType(13) and ToSecurityType(5) both return
            // Future.
            intToSecurityType.Add(13, SecurityType.Future);

            strategyTypeDictionary = new Dictionary<StrategyType, String>(8);
            strategyTypeDictionary.Add(StrategyType.Spread, "SPREAD");
            strategyTypeDictionary.Add(StrategyType.Combo, "COMBO");
            strategyTypeDictionary.Add(StrategyType.Straddle, "STRADDLE");
            strategyTypeDictionary.Add(StrategyType.Butterfly, "BUTTERFLY");
            strategyTypeDictionary.Add(StrategyType.Condor, "CONDOR");
            strategyTypeDictionary.Add(StrategyType.CoveredCall, "COVERED_CALL");
            strategyTypeDictionary.Add(StrategyType.ProtectivePut, "PROTECTIVE_PUT");
            strategyTypeDictionary.Add(StrategyType.Collar, "COLLAR");

            sortDirectionDictionary = new Dictionary<SortDirection,String>(2);
            sortDirectionDictionary.Add(SortDirection.Ascending, "Ascending");
            sortDirectionDictionary.Add(SortDirection.Descending, "Descending");

            trailDirectionDictionary = new Dictionary<TrailDirection,String>(2);
            trailDirectionDictionary.Add(TrailDirection.Up, "up");
            trailDirectionDictionary.Add(TrailDirection.Down, "down");

            trailTypeDictionary = new Dictionary<TrailType,String>(2);
            trailTypeDictionary.Add(TrailType.Point, "Point");
            trailTypeDictionary.Add(TrailType.Percent, "Percent");

            triggerTypeDictionary = new Dictionary<TriggerType,String>(4);
            triggerTypeDictionary.Add(TriggerType.Default, "std");
            triggerTypeDictionary.Add(TriggerType.Bid, "bid");
            triggerTypeDictionary.Add(TriggerType.Ask, "ask");
            triggerTypeDictionary.Add(TriggerType.Last, "last");
        }


        /// <summary>
        /// Reader pattern shared by every string-to-enum method below: each table value is compared
        /// with the input using ordinal, case-insensitive equality, so "LESS" and "less" both give
        /// Less.
        /// </summary>
        public static ContingentDirection ToContingentDirection (String value) {
            foreach (KeyValuePair<ContingentDirection, String> pair in contingentDirectionDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // No match, null included since String.Equals returns false for a null argument, falls
            // back to Greater, which is indistinguishable from an explicit "greater".
            return ContingentDirection.Greater;
        }

        /// <summary>
        /// Matches integer codes exactly; for example 13 returns YearToDate and 11 finds nothing.
        /// </summary>
        public static DateRange ToDateRange (Int32 value) {
            foreach (KeyValuePair<DateRange, Int32> pair in dateRangeDictionary) {
                if (pair.Value.Equals(value)) {
                    return pair.Key;
                }
            }
            // None has no code in the table, so it only comes from unmatched input.
            return DateRange.None;
        }

        /// <summary>
        /// An unmapped value such as None returns 0, the code for Day, so
        /// ToDateRange(ToInt32(DateRange.None)) yields Day rather than None.
        /// </summary>
        public static Int32 ToInt32 (DateRange value) {
            if (dateRangeDictionary.ContainsKey(value)) {
                return dateRangeDictionary[value];
            }
            else {
                return 0;
            }
        }

        public static OrderAction ToOrderAction (String value) {
            foreach (KeyValuePair<OrderAction, String> pair in orderActionDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Unknown actions read as None, which ToString(OrderAction) then writes as an empty
            // string.
            return OrderAction.None;
        }

        public static OrderDuration ToOrderDuration (String value) {
            foreach (KeyValuePair<OrderDuration, String> pair in orderDurationDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Unmatched durations default to DayOrder, which writes back as "DAY", so an unknown
            // duration round-trips as a day order.
            return OrderDuration.DayOrder;
        }

        public static OrderRoute ToOrderRoute (String value) {
            foreach (KeyValuePair<OrderRoute, String> pair in orderRouteDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Default has no entry in the route table, so ToString(OrderRoute.Default) returns an
            // empty string.
            return OrderRoute.Default;
        }

        /// <summary>
        /// An unrecognised status reads as Pending, the unplaced state, which has no code to write
        /// back.
        /// </summary>
        public static OrderStatus ToOrderStatus (String value) {
            // Reading "cancelled" in any case returns Canceled; the spelling "CANCELED" matches
            // nothing and falls through to Pending.
            foreach (KeyValuePair<OrderStatus, String> pair in orderStatusDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            return OrderStatus.Pending;
        }

        /// <summary>
        /// Long codes are tried before short ones; since the two tables share no values, the order
        /// affects only speed, not the result.
        /// </summary>
        public static OrderType ToOrderType (String value) {
            foreach (KeyValuePair<OrderType, String> pair in orderTypeDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Reached only when no long code matched; for example "STP_LMT" lands here and returns
            // StopLimit.
            foreach (KeyValuePair<OrderType, String> pair in shortOrderTypeDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Unmatched input returns None, which has no entry and writes as an empty string.
            return OrderType.None;
        }

        public static SecurityType ToSecurityType (String value) {
            foreach (KeyValuePair<SecurityType, String> pair in securityTypeDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // "FUTURES" is the code that reads as Future; "FUTURE" finds no match and returns
            // None.
            return SecurityType.None;
        }

        /// <summary>
        /// Direct key lookup, not a scan; any code outside 0 to 5 and 13 returns None.
        /// </summary>
        public static SecurityType ToSecurityType (Int32 value) {
            if (intToSecurityType.ContainsKey(value)) {
                return intToSecurityType[value];
            }
            else {
                return SecurityType.None;
            }
        }

        public static SortDirection ToSortDirection (String value) {
            foreach (KeyValuePair<SortDirection, String> pair in sortDirectionDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Unknown text defaults to Ascending, which writes back as "Ascending".
            return SortDirection.Ascending;
        }

        public static StrategyType ToStrategyType (String value) {
            foreach (KeyValuePair<StrategyType, String> pair in strategyTypeDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Unmatched strategies read as None, which has no code to write.
            return StrategyType.None;
        }

        public static TrailDirection ToTrailDirection (String value) {
            foreach (KeyValuePair<TrailDirection, String> pair in trailDirectionDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Anything other than "up" or "down" reads as Up.
            return TrailDirection.Up;
        }

        public static TrailType ToTrailType (String value) {
            foreach (KeyValuePair<TrailType, String> pair in trailTypeDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Anything other than "point" or "percent" reads as Point.
            return TrailType.Point;
        }

        public static TriggerType ToTriggerType (String value) {
            foreach (KeyValuePair<TriggerType, String> pair in triggerTypeDictionary) {
                if (pair.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) {
                    return pair.Key;
                }
            }
            // Unmatched text reads as Default, whose written code is "std", so "std" and unknown
            // input are treated alike.
            return TriggerType.Default;
        }

        /// <summary>
        /// Writer pattern shared by every ToString overload below: a direct key lookup, with
        /// String.Empty for any value that has no entry rather than an exception.
        /// </summary>
        public static String ToString (ContingentDirection value) {
            if (contingentDirectionDictionary.ContainsKey(value)) {
                return contingentDirectionDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        public static String ToString (OrderAction value) {
            if (orderActionDictionary.ContainsKey(value)) {
                return orderActionDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Each of the three durations has a code, so only values outside DayOrder,
        /// GoodUntilCanceled and ExtendedHours write as an empty string.
        /// </summary>
        public static String ToString (OrderDuration value) {
            if (orderDurationDictionary.ContainsKey(value)) {
                return orderDurationDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Every listed route writes as its own uppercase name; Default and any other unlisted
        /// value write as an empty string.
        /// </summary>
        public static String ToString (OrderRoute value) {
            if (orderRouteDictionary.ContainsKey(value)) {
                return orderRouteDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        public static String ToString (OrderStatus value) {
            if (orderStatusDictionary.ContainsKey(value)) {
                return orderStatusDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// MarketOnClose writes as "MKT_CLOSE"; None and any other value outside the table write as
        /// an empty string.
        /// </summary>
        public static String ToString (OrderType value) {
            if (orderTypeDictionary.ContainsKey(value)) {
                return orderTypeDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Future writes as "FUTURES"; All writes "ALL" and reads back as All, while None writes an
        /// empty string.
        /// </summary>
        public static String ToString (SecurityType value) {
            if (securityTypeDictionary.ContainsKey(value)) {
                return securityTypeDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        public static String ToString (SortDirection value) {
            if (sortDirectionDictionary.ContainsKey(value)) {
                return sortDirectionDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        public static String ToString (StrategyType value) {
            // CoveredCall and ProtectivePut write with underscores, "COVERED_CALL" and
            // "PROTECTIVE_PUT".
            if (strategyTypeDictionary.ContainsKey(value)) {
                return strategyTypeDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Writes lowercase "up" or "down"; the reader accepts either case.
        /// </summary>
        public static String ToString (TrailDirection value) {
            if (trailDirectionDictionary.ContainsKey(value)) {
                return trailDirectionDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Trail types write in mixed case, "Point" or "Percent".
        /// </summary>
        public static String ToString (TrailType value) {
            if (trailTypeDictionary.ContainsKey(value)) {
                return trailTypeDictionary[value];
            }
            else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Default writes as "std", the only trigger code that differs from the value's own name.
        /// </summary>
        public static String ToString (TriggerType value) {
            if (triggerTypeDictionary.ContainsKey(value)) {
                return triggerTypeDictionary[value];
            }
            else {
                return String.Empty;
            }
        }
    }
}
