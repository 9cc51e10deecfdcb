using UnityEngine;

public class Loadin : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Polled each frame until the named level is fully available, then build index 4 loads.
		if (Application.GetStreamProgressForLevel("cocherojodrifting") == 1)
		{
			Application.LoadLevel(4);
		}
	}
}
