/*
 * State shared between forms: the one Wait dialog that RankAPI.BindSites shows and updates, and the
 * edition that Splash names to the licence check.
 */
namespace Rank_Checker
{
	public static class Globals
	{
		public static Wait Wait;

		public static class Version
		{
			public const string Bonus = "Bonus";
		}
	}
}
