// Stand-in for the Google Analytics plug-in: logs the screens that it would report.
public class GoogleAnalyticsV3
{
	public void LogScreen(string title) { UnityEngine.Debug.Log("Screen " + title); }
}
