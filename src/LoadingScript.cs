using UnityEngine;

public class LoadingScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // Progress returns 1 only once the level is fully streamed.
	    if (Application.GetStreamProgressForLevel ("circuitodrifting") == 1) {
			Application.LoadLevel (2);
		}
	}
}
