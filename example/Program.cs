/*
 * Sets the player's install date from args[0], has Wand lay out the hunt weeks and prints each
 * week's date range. It then prints the More Games label for the language number in args[1] and
 * opens the args[2] URL in each of the four modes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Magic;

namespace Example
{
	public class Program
	{
		public static void Main(string[] args)
		{
			// The invariant culture makes a date such as "2026-02-01" parse the same on any
			// machine; FixHuntDates must come after this line because it builds the week dates
			// from this field.
			PlayerInfo.Instance._lastTimeAppWasUpdatedOrInstalled = DateTime.Parse(args[0], CultureInfo.InvariantCulture);
			Wand.FixHuntDates();
			foreach (KeyValuePair<WeeklyHuntManager.PrizePeriodId, WeeklyHuntManager.WeeklyPrize> entry in WeeklyHuntManager.prizeData)
			{
				Console.WriteLine(entry.Key + ": " + entry.Value.periodStartDate.ToString("yyyy-MM-dd") + " - " + entry.Value.periodEndDate.ToString("yyyy-MM-dd"));
			}
			Console.WriteLine(Wand.MoreGamesString(int.Parse(args[1])));
			Wand.OpenGmg(args[2]);
			Wand.OpenRate(args[2]);
			Wand.OpenShare(args[2]);
			Wand.OpenPrivacy(args[2]);
		}
	}
}
