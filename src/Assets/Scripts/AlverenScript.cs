/*
 * Waits two seconds after the scene starts, then loads the SplashScreen scene.
 */
using UnityEngine;

public class AlverenScript : MonoBehaviour 
{
	void Start () 
	{
		Invoke("LoadLevel",2);
	}
	
	void LoadLevel()
	{
		Application.LoadLevel("SplashScreen");
	}
}
