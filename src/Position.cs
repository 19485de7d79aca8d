/*
 * A read-only, bindable record of one holding, filled in through internal setters and identified
 * by a per-process sequence number. Each instance takes the next value of a static counter when
 * constructed. Equality, hash and ordering use only that number, so two positions with identical
 * data are still distinct. Value, ProfitLoss and PriceChange are worked out from the stored fields
 * on every read. Only Update raises a change notification; the other setters change fields
 * silently.
 */
namespace SyreLor.OrderEntry {

    using System;
    using System.ComponentModel;

    [Serializable]
    public class Position : BindableObject, IEquatable<Position>, IComparable<Position> {

        /// <summary>
        /// A counter shared by all instances. It starts at zero, so the first position gets ID 1,
        /// the second 2, and so on.
        /// </summary>
        private static int seq;
        private int uniqueID;

        private int externalID;
        private string errorMessage;
        private string symbol;
        private string description;
        private SecurityType securityType;
        private double quantity;
        private double basePrice;
        private double commission;
        private DateTime insertDate;
        private double lastPrice;
        private double bidPrice;
        private double askPrice;

        //options
        private string optionRoot;
        private string putOrCall;
        /// <summary>
        /// Used only for options, to scale Value and ProfitLoss. It stays zero until SetUnderlying
        /// runs, so an option read before then shows a value of 0.
        /// </summary>
        private int optionMultiplier;
        private double strikePrice;
        private string underlyingSymbol;
        private string expMonth;
        private short expYear;

        private static int GetNextID() {
            return seq += 1;
        }

        public Position() {
            uniqueID = GetNextID();
        }

        public int ID {
            get {
                return uniqueID;
            }
        }

        public int ExternalID {
            get {
                return externalID;
            }
        }

        [DisplayName("Error Message")]
        public string ErrorMessage {
            get {
                return errorMessage;
            }
        }

        [DisplayName("Insert Date")]
        public DateTime InsertDate {
            get {
                return insertDate;
            }
        }

        public string Description {
            get {
                return description;
            }
        }

        public string Symbol {
            get {
                return symbol;
            }
        }

        [DisplayName("Security Type")]
        public SecurityType SecurityType {
            get {
                return securityType;
            }
        }

        public double Quantity {
            get {
                return quantity;
            }
        }

        [DisplayName("Base Price")]
        public double BasePrice {
            get {
                return basePrice;
            }
        }

        public double Commission {
            get {
                return commission;
            }
        }

        [DisplayName("Last Price")]
        public double LastPrice {
            get {
                return lastPrice;
            }
        }

        /// <summary>
        /// A per-unit difference, not scaled by quantity or multiplier. For example, base 2.00 and
        /// last 2.50 give 0.50.
        /// </summary>
        public double PriceChange {
            get {
                return (lastPrice - basePrice);
            }
        }

        /// <summary>
        /// Market value is last price times quantity, times the multiplier for options. For
        /// example, 10 option contracts at 2.50 with multiplier 100 give 2.5 × 10 × 100 = 2500,
        /// while 10 shares at 2.50 give 25.
        /// </summary>
        public double Value {
            get {
                double value = lastPrice * quantity;
                if (securityType == SecurityType.Option) {
                    value = value * optionMultiplier;
                }
                return value;
            }
        }

        [DisplayName("Profit/Loss")]
        public double ProfitLoss {
            get {
                double pl = (lastPrice - basePrice) * quantity;
                if (securityType == SecurityType.Option) {
                    pl = pl * optionMultiplier;
                }
                return pl;
            }
        }

        [DisplayName("Bid Price")]
        public double BidPrice {
            get {
                return bidPrice;
            }
        }

        [DisplayName("Ask Price")]
        public double AskPrice {
            get {
                return askPrice;
            }
        }

        [DisplayName("Option Root")]
        public string OptionRoot {
            get {
                return optionRoot;
            }
        }

        [DisplayName("Put/Call")]
        public string PutOrCall {
            get {
                return putOrCall;
            }
        }

        [DisplayName("Option Multiplier")]
        public int OptionMultiplier {
            get {
                return optionMultiplier;
            }
        }

        [DisplayName("Strike Price")]
        public double StrikePrice {
            get {
                return strikePrice;
            }
        }

        [DisplayName("Underlying Symbol")]
        public string UnderlyingSymbol {
            get {
                return underlyingSymbol;
            }
        }

        [DisplayName("Exp. Month"), Description("Expiration Month")]
        public string ExpMonth {
            get {
                return expMonth;
            }
        }

        [DisplayName("Exp. Year"), Description("Expiration Year")]
        public short ExpYear {
            get {
                return expYear;
            }
        }

        /// <summary>
        /// Hashes the same ID that Equals compares, so hash-based collections treat each instance
        /// as its own key.
        /// </summary>
        public override int GetHashCode() {
            return uniqueID.GetHashCode();
        }

        public bool Equals(Position other) {
            return uniqueID.Equals(other.uniqueID);
        }

        /// <summary>
        /// Sorting puts positions in the order they were created.
        /// </summary>
        public int CompareTo(Position other) {
            return uniqueID.CompareTo(other.uniqueID);
        }

        internal void Update(double qty, double last, double bid, double ask) {
            quantity = qty;
            lastPrice = last;
            bidPrice = bid;
            askPrice = ask;
            // A single notification goes out after all four fields are set, with null in place of
            // one property name. Value, ProfitLoss and PriceChange also depend on these fields.
            NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Raises no change notification, so bound views show the new text only after a later
        /// Update.
        /// </summary>
        internal void SetError(string error) {
            errorMessage = error;
        }

        /// <summary>
        /// Sets the base price that ProfitLoss and PriceChange measure from, without notifying
        /// listeners.
        /// </summary>
        internal void SetPosition(int id, DateTime date, double price, double comm) {
            externalID = id;
            insertDate = date;
            basePrice = price;
            commission = comm;
        }

        internal void SetSymbol(string symbol, string desc, SecurityType type) {
            this.symbol = symbol;
            description = desc;
            securityType = type;
        }

        /// <summary>
        /// Stores the option details, including the multiplier that Value and ProfitLoss use for
        /// options. Listeners are not notified.
        /// </summary>
        internal void SetUnderlying(string symb, string root, string putCall, int multiplier, double strike, string month, short year) {
            underlyingSymbol = symb;
            optionRoot = root;
            putOrCall = putCall;
            optionMultiplier = multiplier;
            strikePrice = strike;
            expMonth = month;
            expYear = year;
        }
    }
}
