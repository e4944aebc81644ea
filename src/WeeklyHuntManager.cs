/*
 * Keeps the start and end dates of four prize weeks in a static table keyed by period id; each
 * entry starts with default dates until its fields are set.
 */
using System;
using System.Collections.Generic;

namespace Magic
{
	public class WeeklyHuntManager
	{
		public enum PrizePeriodId
		{
			Week1,
			Week2,
			Week3,
			Week4
		}

		public class WeeklyPrize
		{
			public DateTime periodStartDate;
			public DateTime periodEndDate;
		}

		/// <summary>
		/// The field is public and writable, so the whole table can be swapped out, and callers may
		/// find fewer than four weeks.
		/// </summary>
		public static Dictionary<PrizePeriodId, WeeklyPrize> prizeData = new Dictionary<PrizePeriodId, WeeklyPrize>
		{
			{ PrizePeriodId.Week1, new WeeklyPrize() },
			{ PrizePeriodId.Week2, new WeeklyPrize() },
			{ PrizePeriodId.Week3, new WeeklyPrize() },
			{ PrizePeriodId.Week4, new WeeklyPrize() }
		};

		public static WeeklyPrize GetPrizeDataForPeriod(PrizePeriodId periodId)
		{
			// The indexer throws KeyNotFoundException when the current table lacks periodId.
			return prizeData[periodId];
		}
	}
}
