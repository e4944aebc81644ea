/*
 * Checks Wand through shared static state and the console: the URL openers are traced by what each
 * native call writes to standard output, and the label test maps language numbers to text. The
 * hunt-date tests set PlayerInfo and WeeklyHuntManager statics directly, and the last one puts
 * back the table it replaces.
 */
using System;
using System.IO;
using Xunit;
using Prizes = System.Collections.Generic.Dictionary<Magic.WeeklyHuntManager.PrizePeriodId, Magic.WeeklyHuntManager.WeeklyPrize>;

namespace Magic.Tests
{
	public class WandTests
	{
		[Fact]
		public void OpenByTypeCallsNativeHelperWithModeAndUrl()
		{
			StringWriter output = new StringWriter();
			TextWriter original = Console.Out;
			// Redirecting output lets each native call be read back as a line; the finally block
			// restores the console even if an open throws.
			Console.SetOut(output);
			try
			{
				Wand.OpenGmg("https://a");
				Wand.OpenRate("https://b");
				Wand.OpenShare("https://c");
				Wand.OpenPrivacy("https://d");
			}
			finally
			{
				Console.SetOut(original);
			}
			string helper = "com.spaghetti.fast.utils.StaticHelper.openUrlType";
			// The mode number follows the call: Gmg 1, Rate 2, Share 3 and Privacy 4, each
			// followed by the URL.
			string[] expected = { helper + "(1, https://a)", helper + "(2, https://b)", helper + "(3, https://c)", helper + "(4, https://d)" };
			Assert.Equal(expected, output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
		}

		/// <summary>
		/// Both 28 and 29 expect the Portuguese label, and both 10 and 0 expect the English one.
		/// </summary>
		[Theory]
		[InlineData(10, "More Games")]
		[InlineData(28, "Mais Jogos")]
		[InlineData(29, "Mais Jogos")]
		[InlineData(15, "Mehr Spiele")]
		[InlineData(35, "Más Juegos")]
		[InlineData(21, "Altri Giochi")]
		[InlineData(14, "Autres Jeux")]
		[InlineData(0, "More Games")]
		public void MoreGamesStringGivesLabelForLang(int lang, string expected)
		{
			Assert.Equal(expected, Wand.MoreGamesString(lang));
		}

		[Fact]
		public void FixHuntDatesLaysFourWeeksFromInstallDate()
		{
			DateTime date = new DateTime(2026, 2, 1);
			Prizes before = WeeklyHuntManager.prizeData;
			PlayerInfo.Instance._lastTimeAppWasUpdatedOrInstalled = date;
			Wand.FixHuntDates();
			// FixHuntDates installs a new dictionary rather than editing the old one in place.
			Assert.NotSame(before, WeeklyHuntManager.prizeData);
			for (int week = 0; week < 4; week++)
			{
				WeeklyHuntManager.WeeklyPrize prize = WeeklyHuntManager.prizeData[(WeeklyHuntManager.PrizePeriodId)week];
				// Week n runs from the install date plus 7n days to plus 7n+7 days, e.g. index 1
				// runs from 8 to 15 February for a 1 February date.
				Assert.Equal(date.AddDays(7 * week), prize.periodStartDate);
				Assert.Equal(date.AddDays(7 * week + 7), prize.periodEndDate);
			}
		}

		[Fact]
		public void FixHuntDatesKeepsPrizeDataWhenAWeekIsMissing()
		{
			Prizes full = WeeklyHuntManager.prizeData;
			Prizes partial = new Prizes(full);
			partial.Remove(WeeklyHuntManager.PrizePeriodId.Week4);
			WeeklyHuntManager.prizeData = partial;
			try
			{
				Wand.FixHuntDates();
				// With Week4 removed, FixHuntDates leaves this exact table in place instead of
				// replacing it.
				Assert.Same(partial, WeeklyHuntManager.prizeData);
			}
			finally
			{
				// Puts the full table back so later tests still see all four weeks.
				WeeklyHuntManager.prizeData = full;
			}
		}
	}
}
