/*
 * Loads the MainMenu scene three seconds after the scene starts.
 */
using UnityEngine;

public class SplashScript : MonoBehaviour 
{
	void Start () 
	{
		Invoke("LoadLevel",3);
	}
	
	void LoadLevel()
	{
		Application.LoadLevel("MainMenu");
	}
}
