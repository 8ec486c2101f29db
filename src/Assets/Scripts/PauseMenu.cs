/*
 * Escape toggles the static pause flag. Each frame the flag either shows the panel and freezes
 * time, or hides it and resumes. All of this stops once LoseGame.GameOver is set.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour 
{
	public static bool pause = false;
	
	void Start () 
	{
		pause = false;
	}

	void Update () 
	{
		if(!LoseGame.GameOver)
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				pause = !pause;
			}	
			
			if(pause)
			{
				transform.localScale = new Vector3(1f,1f,1f);
				Time.timeScale = 0;
			}
			else if(!pause)
			{
				Time.timeScale = 1;
				transform.localScale = new Vector3(0f,0f,0f);
			}
		}
	}
}
