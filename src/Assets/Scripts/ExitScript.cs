using UnityEngine;

public class ExitScript : MonoBehaviour {
	int ExitCount;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {
	

		if (Input.GetKeyDown (KeyCode.Escape)) {	
			// The first Escape only plays the warning animation, and a second Escape quits.
			if(ExitCount==0)
			{
				print(ExitCount);
			gameObject.GetComponent<Animator>().SetTrigger("Exit_Count");
				ExitCount++;
			}
			else if(ExitCount>=1)
			{
				print(ExitCount);
				Application.Quit();
			
			}

		}

	}


}
