using System;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Contains a list of orders with filtering capabilities
    /// </summary>
    public class OrderList : DataBindingList<Order>
    {
        //
        // Private member fields
        //
        private OrderStatus orderStatus;
        private SecurityType securityType;
        private DateTime startDate = DateTime.MinValue;
        private DateTime endDate = DateTime.MaxValue;
        private DateRange dateRange;


        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderList()
        {
        }


        //
        // Public properties
        //

        /// <summary>
        /// Gets or sets which types of orders to display
        /// </summary>
        public OrderStatus OrderStatus
        {
            get
            {
                return orderStatus;
            }
            set
            {
                orderStatus = value;
            }
        }

        /// <summary>
        /// Gets or sets which types of securities to display
        /// </summary>
        public SecurityType SecurityType
        {
            get 
            {
                return securityType;
            }
            set
            {
                securityType = value;
            }
        }

        /// <summary>
        /// Gets or sets the date from which to display orders
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                // Setting StartDate or EndDate directly does not update DateRange, so the two can
                // disagree.
                startDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the date until which to display orders
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the predefined time range of orders to display
        /// </summary>
        public DateRange DateRange
        {
            get
            {
                return dateRange;
            }
            set
            {
                // Only do work if value has changed
                if (dateRange != value)
                {
                    // The window is computed from DateTime.Today only when the range changes.
                    // Assigning the same range again after midnight keeps the old window.
                    dateRange = value;

                    // The work is done here
                    CoreSetDateRange(value);
                }
            }
        }

        /// <summary>
        /// Every range is half-open: orders match from startDate inclusive up to endDate exclusive,
        /// because Match tests InsertDate &lt; endDate. Each case sets both ends.
        /// </summary>
        private void CoreSetDateRange(DateRange range)
        {
            switch (range)
            {
                // None and All remove the date window entirely.
                case DateRange.None:
                case DateRange.All:
                    startDate = DateTime.MinValue;
                    endDate = DateTime.MaxValue;
                    break;
                case DateRange.Today:
                    startDate = DateTime.Today;
                    endDate = startDate.AddDays(1d);
                    break;
                case DateRange.Yesterday:
                    // Yesterday ends at today's midnight, so orders from today are excluded.
                    endDate = DateTime.Today;
                    startDate = endDate.AddDays(-1d);
                    break;
                case DateRange.CurrentMonth:
                    DateTime today = DateTime.Today;
                    startDate = new DateTime(today.Year, today.Month, 1);
                    endDate = startDate.AddMonths(1);
                    break;
                case DateRange.PreviousMonth:
                    today = DateTime.Today;
                    endDate = new DateTime(today.Year, today.Month, 1);
                    startDate = endDate.AddMonths(-1);
                    break;
                case DateRange.YearToDate:
                    today = DateTime.Today;
                    startDate = new DateTime(today.Year, 1, 1);
                    // The end is tomorrow's midnight so that today's orders are included. For
                    // example, on 15 March the window runs from 1 January up to 16 March.
                    endDate = today.AddDays(1d);
                    break;
                case DateRange.Last7Days:
                    // Last7Days, LastYear and Last30Days end at today's midnight and so leave out
                    // today. For example, on 10 May Last7Days covers 3 May up to 10 May.
                    endDate = DateTime.Today;
                    startDate = endDate.AddDays(-7d);
                    break;
                case DateRange.PreviousYear:
                // TaxYear uses the same window as PreviousYear, which is the whole previous
                // calendar year.
                case DateRange.TaxYear:
                    endDate = new DateTime(DateTime.Today.Year, 1, 1);
                    startDate = endDate.AddYears(-1);
                    break;
                case DateRange.Last6Months:
                    today = DateTime.Today;
                    // Both month-based ranges end on the first of the current month, which
                    // excludes the current month. For example, on 20 August Last6Months covers 1
                    // February up to 1 August.
                    endDate = new DateTime(today.Year, today.Month, 1);
                    startDate = endDate.AddMonths(-6);
                    break;
                case DateRange.Last3Months:
                    today = DateTime.Today;
                    endDate = new DateTime(today.Year, today.Month, 1);
                    startDate = endDate.AddMonths(-3);
                    break;
                case DateRange.LastYear:
                    endDate = DateTime.Today;
                    startDate = endDate.AddYears(-1);
                    break;
                case DateRange.Last30Days:
                    endDate = DateTime.Today;
                    startDate = endDate.AddDays(-30d);
                    break;
            }
        }

        /// <summary>
        /// Determines whether an order matches this list's filtering criteria
        /// </summary>
        /// <param name="order">The order to match</param>
        /// <returns>True if the order matches this list's filtering criteria</returns>
        public bool Match(Order order)
        {
            // Status and security type are tested as flags. An order passes if it shares any bit
            // with the filter, and a zero filter matches nothing.
            return (orderStatus & order.Status) != 0 &&
                   (securityType & order.SecurityType) != 0 &&
                    order.InsertDate >= startDate 
                    && order.InsertDate < endDate;
        }
    }
}
