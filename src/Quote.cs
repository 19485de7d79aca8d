/*
 * Holds one market data snapshot for a requested symbol: symbol details, request status, and last,
 * bid, ask, open, high, low, close and open interest figures. The internal Set methods overwrite
 * fields without raising notifications. A caller applies a batch of changes and then calls Update,
 * which sends one notification through the inherited NotifyPropertyChanged with null as the name.
 * Public properties are read-only and carry display names for binding. Identity, hashing and
 * ordering rest only on a per-process sequence number assigned at construction, never on the
 * symbol.
 */
using System;
using System.ComponentModel;

namespace SyreLor.OrderEntry
{
    [Serializable()]
    public class Quote : BindableObject, IEquatable<Quote>, IComparable<Quote>
    {
        private int quoteID;  // for hash

        // request input
        private string symbol;
        private string inputSymbol;

        // symbol info
        private string description;
        private string errorMessage;
        private QuoteStatus status;
        private DateTime timestamp;
        private SecurityType securityType;

        // last
        private double lastPrice;
        private long lastSize;
        private DateTime lastTime;
        private long volume;

        // bid
        private double bidPrice;
        private long bidSize;
        private DateTime bidTime;
        private long bidVolume;

        // ask
        private double askPrice;
        private long askSize;
        private DateTime askTime;
        private long askVolume;

        // open price
        private double openPrice;
        private long openSize;

        // high price
        private double highPrice;
        private long highSize;

        // low price
        private double lowPrice;
        private long lowSize;

        // close price
        private double closePrice;
        private long closeSize;

        private long openInterest;

        /// <summary>
        /// Shared counter behind quoteID: the first Quote built gets 1, the next 2, and so on, so
        /// creation order gives sort order.
        /// </summary>
        private static int seq;
        private static int GetNextID()
        {
            return seq = (seq + 1);
        }

        /// <summary>
        /// Symbol and inputSymbol start as given. SetSymbol may later replace symbol, while
        /// inputSymbol keeps the text the request was made with. Prices stay zero and times stay
        /// DateTime.MinValue until their setters run.
        /// </summary>
        public Quote(string symbol, string inputSymbol)
        {
            this.quoteID = GetNextID();
            this.timestamp = DateTime.Now;
            this.symbol = symbol;
            this.inputSymbol = inputSymbol;
        }

        #region Internal Methods
        /// <summary>
        /// Call after one or more Set methods, since they change fields silently and bound views
        /// see nothing until this runs.
        /// </summary>
        internal void Update()
        {
            this.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Replaces the requested symbol with the resolved one and records its description and
        /// security type; inputSymbol is left as constructed.
        /// </summary>
        internal void SetSymbol(string symbol, string desc, SecurityType type)
        {
            this.symbol = symbol;
            this.description = desc;
            this.securityType = type;
        }

        /// <summary>
        /// Also refreshes Timestamp, which the price setters leave unchanged, so Timestamp reflects
        /// construction and status changes only.
        /// </summary>
        internal void SetStatus(QuoteStatus status, string error)
        {
            this.status = status;
            this.errorMessage = error;
            this.timestamp = DateTime.Now;
        }

        internal void SetAsk(double price, long size, DateTime time, long volume)
        {
            this.askPrice = price;
            this.askSize = size;
            this.askTime = time;
            this.askVolume = volume;
        }

        internal void SetBid(double price, long size, DateTime time, long volume)
        {
            this.bidPrice = price;
            this.bidSize = size;
            this.bidTime = time;
            this.bidVolume = volume;
        }

        /// <summary>
        /// Fills the overall volume field, unlike SetBid and SetAsk, which fill their own bid and
        /// ask volumes.
        /// </summary>
        internal void SetLast(double price, long size, DateTime time, long volume)
        {
            this.lastPrice = price;
            this.lastSize = size;
            this.lastTime = time;
            this.volume = volume;
        }

        internal void SetOpen(double price, long size)
        {
            this.openPrice = price;
            this.openSize = size;
        }

        internal void SetHigh(double price, long size)
        {
            this.highPrice = price;
            this.highSize = size;
        }

        internal void SetLow(double price, long size)
        {
            this.lowPrice = price;
            this.lowSize = size;
        }

        internal void SetClose(double price, long size)
        {
            this.closePrice = price;
            this.closeSize = size;
        }

        internal void SetOpenInterest(long openInterest)
        {
            this.openInterest = openInterest;
        }

        #endregion Internal Methods



        #region Properties
        public DateTime Timestamp
        {
            get { return this.timestamp; }
        }

        [DisplayName("Alias")]
        public string InputSymbol
        {
            get { return this.inputSymbol; }
        }

        [DisplayName("Symbol")]
        public string Symbol
        {
            get { return this.symbol; }
        }

        [DisplayName("Description")]
        public string Description
        {
            // Falls back to the error text while no description is set, for example when SetStatus
            // recorded an error but SetSymbol never ran.
            get { return (this.description == null ? this.errorMessage : this.description); }
        }

        [DisplayName("Error Message")]
        public string ErrorMessage
        {
            get { return this.errorMessage; }
        }

        [DisplayName("Status")]
        public QuoteStatus Status
        {
            get { return this.status; }
        }

        [DisplayName("Security Type")]
        public SecurityType SecurityType
        {
            get { return this.securityType; }
        }

		[DisplayName("Last Price")]
		public double LastPrice
		{
			get { return this.lastPrice; }
		}

		[DisplayName("Last Size")]
		public long LastSize
		{
			get { return this.lastSize; }
		}

		[DisplayName("Last Time")]
		public DateTime LastTime
		{
			get { return this.lastTime; }
		}

		[DisplayName("Volume")]
		public long Volume
		{
			get { return this.volume; }
		}


        [DisplayName("Open Interest")]
        public long OpenInterest
        {
            get { return this.openInterest; }
        }

		[DisplayName("Bid Price")]
		public double BidPrice
		{
			get { return this.bidPrice; }
		}

		[DisplayName("Bid Size")]
		public long BidSize
		{
			get { return this.bidSize; }
		}

		[DisplayName("Bid Time")]
		public DateTime BidTime
		{
			get { return this.bidTime; }
		}

		[DisplayName("Bid Volume")]
		public long BidVolume
		{
			get { return this.bidVolume; }
		}


		[DisplayName("Ask Price")]
		public double AskPrice
		{
			get { return this.askPrice; }
		}

		[DisplayName("Ask Size")]
		public long AskSize
		{
			get { return this.askSize; }
		}

		[DisplayName("Ask Time")]
		public DateTime AskTime
		{
			get { return this.askTime; }
		}

		[DisplayName("Ask Volume")]
		public long AskVolume
		{
			get { return this.askVolume; }
		}


        [DisplayName("Open Price")]
        public double OpenPrice
        {
            get { return this.openPrice; }
        }

        [DisplayName("Open Size")]
        public long OpenSize
        {
            get { return this.openSize; }
        }

        [DisplayName("High Price")]
        public double HighPrice
        {
            get { return this.highPrice; }
        }

        [DisplayName("High Size")]
        public long HighSize
        {
            get { return this.highSize; }
        }


        [DisplayName("Low Price")]
        public double LowPrice
        {
            get { return this.lowPrice; }
        }

        [DisplayName("Low Size")]
        public long LowSize
        {
            get { return this.lowSize; }
        }

        [DisplayName("Close Price")]
        public double ClosePrice
        {
            get { return this.closePrice; }
        }

        [DisplayName("Close Size")]
        public long CloseSize
        {
            get { return this.closeSize; }
        }
        #endregion Properties

        #region Object methods
        /// <summary>
        /// Hash, equality and comparison all use quoteID, so two quotes for the same symbol are
        /// distinct and unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return quoteID.GetHashCode();
        }

        public bool Equals(Quote other)
        {
            // Expects a non-null argument, since it reads other.quoteID directly.
            return quoteID.Equals(other.quoteID);
        }

        public int CompareTo(Quote other)
        {
            return quoteID.CompareTo(other.quoteID);
        }
        #endregion Object methods
    }
}
