/*
 * Runs the main menu: on load it prepares an interstitial ad and signs in to Google Play Games,
 * and each button handler either loads a scene or switches NGUI panels on and off. The exit flow
 * shows the ad and swaps the menu panel for the exit confirmation panel, where BotonYes quits and
 * BotonNo restores the menu.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
	
	public GameObject panelGameOver;
	public GameObject panelMenu;
	public GameObject panelExit;
	public GameObject panelinst;
	public GameObject PanelGame;
	public GameObject panelCoche;
	public GoogleAnalyticsV3 googleAnalytics;
	
	
	
	private void Awake()
	{
		
		// Loading here lets the interstitial be ready before Escape or an exit button calls
		// ShowInterstitialAd.
		AdmobAd.Instance().LoadInterstitialAd();
		
		// Activate the Google PlayGames platform
		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = false;
		// Activation must come before Social.localUser.Authenticate so the Social calls,
		// ShowLeaderboardUI included, go through Play Games.
		GooglePlayGames.PlayGamesPlatform.Activate();
		
		// Sign in to Google Play Games
		Social.localUser.Authenticate((bool success) => {
			// The result is only logged; a failed sign-in does not stop the menu.
			if (success) {
				Debug.Log ("Authenticated!");
      		} else {
				Debug.Log ("Failed to authenticate");
			}
		});
		
	}
	// Use this for initialization
	private void Start()
	{
		
		googleAnalytics.LogScreen("4x4 Drifting Racer - Menu");
	}
	
	
	void Update ()
	{
		
		// Does the same as BotonExit, so the back key opens the exit confirmation.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			AdmobAd.Instance().ShowInterstitialAd();
			NGUITools.SetActive(panelExit, true);
			NGUITools.SetActive(panelMenu, false);
		}
		
		
	}
	
	public void BotonStart()
	{
		// Loads the scene at build index 1; BotonBig uses index 3, the other buttons load scenes
		// by name.
		Application.LoadLevel(1);
		
		
	}
	
	public void acelerador()
	{
		Input.GetKeyDown(KeyCode.UpArrow);
		
		
	}
	
	
	public void BotonMenu()
	{
		
		Application.LoadLevel("PanelMenu");
	}
	
	
	public void Botonboard()
	{
		
		Social.ShowLeaderboardUI();
	}
	
	
	public void BotonExit()
	{
		AdmobAd.Instance().ShowInterstitialAd();
		NGUITools.SetActive(panelExit, true);
		NGUITools.SetActive(panelMenu, false);
		
	}
	
	
	
	public void BotonYesgo()
	{
		Application.LoadLevel("circuitodrifting");
	
	}
	
	public void Botoninstrucciones()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
		
	}
	
	public void BotonSelectcar()
	{
		
		
		NGUITools.SetActive(panelMenu, false);
		NGUITools.SetActive(panelCoche, true);
		
	}
	
	public void BotonBig()
	{
		Application.LoadLevel(3);
		
	}
	
	
	
	public void BotonNogo()
	{
		AdmobAd.Instance().ShowInterstitialAd();
		Application.LoadLevel("PanelMenu");
		
		
	}
	public void BotonYes()
	{
		Application.Quit();
	}
	public void BotonNo()
	{
		// Undoes BotonExit's panel swap.
		NGUITools.SetActive(panelExit, false);
		NGUITools.SetActive(panelMenu, true);
	}
}
