/*
 * Holds one shared player record whose install or update date is where the hunt week dates start.
 */
using System;

namespace Magic
{
	public class PlayerInfo
	{
		public static readonly PlayerInfo Instance = new PlayerInfo();

		public DateTime _lastTimeAppWasUpdatedOrInstalled;
	}
}
