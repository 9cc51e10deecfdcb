/*
 * Counts the laps left: each trigger hit by an object tagged "Meta" lowers score, the label shows
 * it, and once it is below 1 the game-over scene loads.
 */
using UnityEngine;


public class Laps : MonoBehaviour {
	public int score ;
	public UILabel lap;
	void Start ()
	{
		
	}
	void Update ()
	{
		// Checked every frame, so a score set to 0 or less loads game over at once.
		if (score < 1) {
			Application.LoadLevel("PanelGameOver");
		}
	}	
	
	
	void OnTriggerEnter(Collider other)
    {
		print("OnTriggerEnter() was called");
		
        if (other.tag == "Meta")
        {
            Debug.Log("Other object is a coin");
            score--;
            Debug.Log("Score is now " + score);
        }
    }
	void OnGUI () 
	{
		lap.text="Laps "+  string.Format("{0:0.}", score);
	}
	
}
