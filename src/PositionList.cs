/*
 * Holds positions together with a filter made of a security-type flag set and a half-open date
 * window, from StartDate up to but not including EndDate. Choosing a DateRange preset recomputes
 * the window from DateTime.Today. StartDate and EndDate can also be set directly, which leaves
 * DateRange unchanged. Match applies both tests to one position.
 */
using System;

namespace SyreLor.OrderEntry {
	public class PositionList : DataBindingList<Position> {
		/// <summary>
		/// The defaults span every representable time, so a new list filters on security type
		/// alone.
		/// </summary>
		DateTime startDate = DateTime.MinValue;
		DateTime endDate = DateTime.MaxValue;
		SecurityType securityType;
		DateRange dateRange;

		public PositionList() {
		}

		public SecurityType SecurityType {
			get {
				return securityType;
			}
			set {
				securityType = value;
			}
		}

		public DateTime StartDate {
			get {
				return startDate;
			}
			set {
				startDate = value;
			}
		}

		public DateTime EndDate {
			get {
				return endDate;
			}
			set {
				endDate = value;
			}
		}

		public DateRange DateRange {
			get {
				return dateRange;
			}
			set {
				// The window is recomputed only when the preset changes. Assigning the same value
				// again keeps the window computed earlier, even if the day has since changed.
				if (dateRange != value) {
					dateRange = value;
					CoreSetDateRange(value);
				}
			}
		}

		private void CoreSetDateRange(DateRange range) {
			switch (range) {
				case DateRange.All:
				case DateRange.None:
					startDate = DateTime.MinValue;
					endDate = DateTime.MaxValue;
					break;
				// Example: at any time today, Today covers midnight today up to midnight tomorrow.
				// Yesterday ends exactly where Today starts.
				case DateRange.Today:
					startDate = DateTime.Today;
					endDate = startDate.AddDays(1);
					break;
				case DateRange.Yesterday:
					endDate = DateTime.Today;
					startDate = endDate.AddDays(-1);
					break;
				case DateRange.CurrentMonth:
			    {
			        DateTime date = DateTime.Today;
			        startDate = new DateTime(date.Year, date.Month, 1);
			        endDate = startDate.AddMonths(1);
			    }
			        break;
				case DateRange.PreviousMonth:
			    {
			        DateTime date = DateTime.Today;
			        endDate = new DateTime(date.Year, date.Month, 1);
			        startDate = endDate.AddMonths(-1);
			    }
			        break;
				// Unlike the other ranges that look back, this one reaches through the end of
				// today.
				case DateRange.YearToDate:
			    {
			        DateTime date = DateTime.Today;
			        startDate = new DateTime(date.Year, 1, 1);
			        endDate = date.AddDays(1);
			    }
			        break;
				// Covers the seven whole days before today. Today itself is excluded because
				// EndDate is exclusive; Last30Days works the same way.
				case DateRange.Last7Days:
					endDate = DateTime.Today;
					startDate = endDate.AddDays(-7);
					break;
				// TaxYear shares the previous calendar year's window.
				case DateRange.PreviousYear:
				case DateRange.TaxYear:
			        endDate = new DateTime(DateTime.Today.Year, 1, 1);
			        startDate = endDate.AddYears(-1);
			        break;
				// Covers whole months before the current one, from the 1st six months back up to
				// the 1st of this month, so the current month's days are left out. Last3Months
				// follows the same pattern.
				case DateRange.Last6Months:
			    {
			        DateTime date = DateTime.Today;
			        endDate = new DateTime(date.Year, date.Month, 1);
			        startDate = endDate.AddMonths(-6);
			    }
			        break;
				case DateRange.Last3Months:
			    {
			        DateTime date = DateTime.Today;
			        endDate = new DateTime(date.Year, date.Month, 1);
			        startDate = endDate.AddMonths(-3);
			    }
			        break;
				case DateRange.LastYear:
					endDate = DateTime.Today;
					startDate = endDate.AddYears(-1);
					break;
				case DateRange.Last30Days:
					endDate = DateTime.Today;
					startDate = endDate.AddDays(-30);
					break;
			}
		}

		public bool Match(Position position) {
			// Any shared flag passes the type test. While SecurityType holds its default zero
			// value, no position matches.
			return (securityType & position.SecurityType) != 0 &&
				position.InsertDate >= startDate &&
				position.InsertDate < endDate;
		}
	}
}
