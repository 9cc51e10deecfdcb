// Stand-in for the Google Play Games plug-in: no game service is here, so Social's sign-in fails.
namespace GooglePlayGames
{
	public static class PlayGamesPlatform
	{
		public static bool DebugLogEnabled;
		public static void Activate() { }
	}
}
