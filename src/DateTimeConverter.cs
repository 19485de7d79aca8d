using System;

namespace SyreLor.OrderEntry
{
	/// <summary>
	/// Provides methods for converting a 32-bit minute-based time integer to a .NET DateTime object.
	/// </summary>
	public static class DateTimeConverter
	{
		private const long HundredNanosPerMilli = 10000;
		private const long HundredNanosPerSecond = HundredNanosPerMilli * 1000;

		private const long BASE_DAYS = 693595;
		/// <summary>
		/// This is 1440 * 693595 + 600 = 998,777,400 minutes.
		/// </summary>
		private const long BASE_MINUTES = (60 * 24) * BASE_DAYS + 600;
		private const long DATE_BASE_MINUTES = (60 * 24) * BASE_DAYS;
		private const long BASE_SECONDS = BASE_MINUTES * 60;

		private const int MAX_MINS_SINCE_1900 = int.MaxValue;
		private const int MIN_MINS_SINCE_1900 = 0;

		/// <summary>
		/// Converts a System.DateTime object to an equivalent Aspen Time (int).
		/// </summary>
		public static int ToAspenTime(DateTime time)
		{
			if (time == DateTime.MaxValue)
				return MAX_MINS_SINCE_1900;
			else if (time == DateTime.MinValue)
				return MIN_MINS_SINCE_1900;
			else
			{
				// 600,000,000 ticks make a minute, and the division drops seconds. The cast to int
				// truncates results outside its range.
				Int64 totalMins = time.Ticks / (HundredNanosPerSecond * 60);
				Int64 timeInMins = totalMins - BASE_MINUTES;
				return (int)timeInMins;
			}
		}

		/// <summary>
		/// Converts an Aspen Time (int) to a System.Datetime object.
		/// </summary>
		public static DateTime FromAspenTime(int time)
		{
			// The sentinels map both ways, so a stored 0 always reads back as DateTime.MinValue.
			if (time == MAX_MINS_SINCE_1900)
				return DateTime.MaxValue;
			else if (time == MIN_MINS_SINCE_1900)
				return DateTime.MinValue;
			else
			{
				// For example, time = 1 gives (1 + 998,777,400) minutes * 600,000,000 ticks.
				long timeInTicks = (time + BASE_MINUTES) * HundredNanosPerSecond * 60;
				return new DateTime(timeInTicks);
			}
		}
	}
}
