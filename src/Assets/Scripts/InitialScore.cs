using UnityEngine;

public class InitialScore : MonoBehaviour {

	/// <summary>
	/// Static holders with no logic here, and their values persist across scene loads.
	/// </summary>
	public static int InitialRun;
	public static int InitialBallCount;
	public static int InitialWicket;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
