// Stand-in for the AdMob plug-in: no ad network is here; it logs the interstitial that it would show.
using UnityEngine;

public class AdmobAd
{
	static AdmobAd instance = new AdmobAd();
	bool loaded;

	public static AdmobAd Instance() { return instance; }
	public void LoadInterstitialAd()
	{
		Debug.Log("Interstitial ad loaded");
		loaded = true;
	}
	public void ShowInterstitialAd()
	{
		if (loaded) Debug.Log("Interstitial ad shown");
	}
}
