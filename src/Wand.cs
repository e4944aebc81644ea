/*
 * Static helpers that open links through a static Java method, rebuild the four weekly hunt prize
 * periods from the player's last install or update time, and pick a localized "more games" label.
 * The four URL wrappers all go through OpenUrl and then NativeCall, which logs a failure instead
 * of throwing. FixHuntDates edits the prize entries and then installs a new dictionary in
 * WeeklyHuntManager.prizeData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Magic
{
	public class Wand
	{
	

		public static void OpenGmg(string url)
		{
			OpenUrl(1, url);
		}

		public static void OpenRate(string url)
		{
			OpenUrl(2, url);
		}

		public static void OpenShare(string url)
		{
			OpenUrl(3, url);
		}

		public static void OpenPrivacy(string url)
		{
			OpenUrl(4, url);
		}

		/// <summary>
		/// Each Open wrapper above passes its own fixed mode, and the Java method decides what that
		/// mode does.
		/// </summary>
		public static void OpenUrl(int mode, string url)
		{
			NativeCall("com.spaghetti.fast.utils.StaticHelper", "openUrlType", new object[] { mode, url });
		}
	

		public static void FixHuntDates()
		{
			// Any exception is swallowed, so a failure before the final assignment leaves
			// prizeData unreplaced.
			try
			{
				// The periods run back to back from this time: from day 0, Week1 spans days 0–7,
				// Week2 7–14, Week3 14–21 and Week4 21–28.
				DateTime date = PlayerInfo.Instance._lastTimeAppWasUpdatedOrInstalled;
			   
				WeeklyHuntManager.WeeklyPrize page1 = WeeklyHuntManager.GetPrizeDataForPeriod(WeeklyHuntManager.PrizePeriodId.Week1);
				page1.periodStartDate = date;
				page1.periodEndDate = date.AddDays(7d);
	            
				WeeklyHuntManager.WeeklyPrize page2 = WeeklyHuntManager.GetPrizeDataForPeriod(WeeklyHuntManager.PrizePeriodId.Week2);
				page2.periodStartDate = date.AddDays(7d);
				page2.periodEndDate = date.AddDays(14d);
	            
				WeeklyHuntManager.WeeklyPrize page3 = WeeklyHuntManager.GetPrizeDataForPeriod(WeeklyHuntManager.PrizePeriodId.Week3);
				page3.periodStartDate = date.AddDays(14d);
				page3.periodEndDate = date.AddDays(21d);
	            
				WeeklyHuntManager.WeeklyPrize page4 = WeeklyHuntManager.GetPrizeDataForPeriod(WeeklyHuntManager.PrizePeriodId.Week4);
				page4.periodStartDate = date.AddDays(21d);
				page4.periodEndDate = date.AddDays(28d);


				// This new dictionary replaces the manager's map as a whole, so it holds only
				// these four periods.
				Dictionary<WeeklyHuntManager.PrizePeriodId, WeeklyHuntManager.WeeklyPrize> prizeData = new Dictionary<WeeklyHuntManager.PrizePeriodId, WeeklyHuntManager.WeeklyPrize>();

				prizeData.Add(WeeklyHuntManager.PrizePeriodId.Week1, page1);
				prizeData.Add(WeeklyHuntManager.PrizePeriodId.Week2, page2);
				prizeData.Add(WeeklyHuntManager.PrizePeriodId.Week3, page3);
				prizeData.Add(WeeklyHuntManager.PrizePeriodId.Week4, page4);

				WeeklyHuntManager.prizeData = prizeData;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Any code not matched below, including zero or a negative value, falls back to the
		/// default label.
		/// </summary>
		public static string MoreGamesString(int lang)
		{
			if (lang == 10)
			{	
				return "More Games";
			}
			
			if (lang == 28 || lang == 29)
			{
                return "Mais Jogos";
            }
			
			if ( lang == 15)
			{
                return "Mehr Spiele";
				
			}
			if (lang == 35)
			{
                return "Más Juegos";

			}
			
			if(lang == 21)
			{
                return "Altri Giochi";

			}
			
			if(lang == 14)
			{
                return "Autres Jeux";

			}
			
			else
			{
				return "More Games";
			}
			
		}

		private static void NativeCall(string nativeClass, string nativeMethod, object[] nativeParameters)
		{
			try
			{
				// The using block disposes the Java class reference after the call, and the catch
				// below logs any exception rather than passing it on.
				using (AndroidJavaClass jc = new AndroidJavaClass(nativeClass))
				{
					jc.CallStatic(nativeMethod, nativeParameters);
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
		}

	}
}
