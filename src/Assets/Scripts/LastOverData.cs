/*
 * Shows a summary of the last six balls. ShowLastOverDetail is invoked by Ball once
 * Boundries.Boundry_Index reaches 5. It picks each ball's sprite from Boundries.Boundry_Array,
 * makes the panel visible and reveals the balls one at a time. MatchContinue then clears the
 * array, hides the panel, and resets the index and flag so the next over can start.
 */
using UnityEngine;

public class LastOverData : MonoBehaviour {

	public GameObject[] BallDetailes;
	public Sprite[] BallSprite;
	public static bool ShowOverDataFlag=false;
	
	// Use this for initialization
	void Start () {
		ShowOverDataFlag = false;
		}

	public void ShowLastOverDetail()
	{
		// All six markers are hidden first, so the timed ShowBall calls reveal them in order.
		BallDetailes[0].GetComponent<SpriteRenderer>().enabled=false;
		BallDetailes[1].GetComponent<SpriteRenderer>().enabled=false;
		BallDetailes[2].GetComponent<SpriteRenderer>().enabled=false;
		BallDetailes[3].GetComponent<SpriteRenderer>().enabled=false;
		BallDetailes[4].GetComponent<SpriteRenderer>().enabled=false;
		BallDetailes[5].GetComponent<SpriteRenderer>().enabled=false;

		for(int i=0;i<6;i++)
		{
			// Array values run from 0 to 4, so BallSprite needs at least five entries; a ball with
			// no recorded score shows BallSprite[0].
			BallDetailes[i].GetComponent<SpriteRenderer>().sprite=BallSprite[Boundries.Boundry_Array[i]];
		}

		transform.localScale = new Vector3 (1, 1, 1);

		Invoke ("MatchContinue", 3);

		// Reveals are spaced 0.41 s apart and end at 2.46 s, before MatchContinue hides the panel
		// at 3 s.
		Invoke ("ShowBall1",0.41f);
		Invoke ("ShowBall2",0.82f);
		Invoke ("ShowBall3",1.23f);
		Invoke ("ShowBall4",1.64f);
		Invoke ("ShowBall5",2.05f);
		Invoke ("ShowBall6",2.46f);
	}

	void MatchContinue()
	{
		Boundries.Boundry_Array [0] = Boundries.Boundry_Array [1] = Boundries.Boundry_Array [2] = Boundries.Boundry_Array [3] = Boundries.Boundry_Array [4] = Boundries.Boundry_Array [5] = 0; 
		transform.localScale = new Vector3 (0, 0, 0);
		Boundries.Boundry_Index = -1;
		ShowOverDataFlag=false;
		
	}

	void ShowBall1()
	{
		BallDetailes [0].GetComponent<SpriteRenderer> ().enabled = true;
		BallDetailes [0].GetComponent<Animator> ().SetTrigger ("BallOver");
	}
	
	void ShowBall2()
	{
		BallDetailes [1].GetComponent<SpriteRenderer> ().enabled = true;
		BallDetailes [1].GetComponent<Animator>().SetTrigger("BallOver");
	}

	void ShowBall3()
	{
		BallDetailes [2].GetComponent<SpriteRenderer> ().enabled = true;
		BallDetailes [2].GetComponent<Animator>().SetTrigger("BallOver");
	}

	void ShowBall4()
	{
		BallDetailes [3].GetComponent<SpriteRenderer> ().enabled = true;
		BallDetailes [3].GetComponent<Animator>().SetTrigger("BallOver");
	}

	void ShowBall5()
	{
		BallDetailes [4].GetComponent<SpriteRenderer> ().enabled = true;
		BallDetailes [4].GetComponent<Animator>().SetTrigger("BallOver");
	}

	void ShowBall6()
	{
		BallDetailes [5].GetComponent<SpriteRenderer> ().enabled = true;
		BallDetailes [5].GetComponent<Animator>().SetTrigger("BallOver");
	}
}
