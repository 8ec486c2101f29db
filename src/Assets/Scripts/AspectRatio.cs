using UnityEngine;

public class AspectRatio : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Forces a 1.7 width-to-height ratio whatever the real screen is.
        Camera.main.aspect = 1.7f;	
	}
		
	// Update is called once per frame
	void Update () {

	}
}
