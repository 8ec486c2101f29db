/*
 * Decides the match result from the static Score values, then after a two-second delay shows the
 * lose or win panel and awards XP. Tournament progress lives in static fields: three league wins,
 * then the quarter-final, semi-final and final flags, then the cup. Because the fields are static,
 * progress survives scene reloads until PlayButton clears it. XP is kept in PlayerPrefs under
 * XP_Count. Start reads it, and Update counts a shown XP figure up toward the new total once
 * GameOver is set.
 */
using UnityEngine;

public class LoseGame : MonoBehaviour 
{
	public GameObject Lose_Object;
	public GameObject Won_Object;
	public GameObject QuaterFinal_Object;
	public GameObject SemiFinal_Object;
	public GameObject Final_Object;
	public GameObject Cup;
	public Sprite[] Lost_KO;
	/// <summary>
	/// GameOver also stops PauseMenu from toggling pause for the rest of the match.
	/// </summary>
	public static bool GameOver = false;
	public static bool HideScreen;
	public static int LeagueMatchWon;
	public static bool QuaterFinal;
	public static bool SemiFinal;
	public static bool Final;
	/// <summary>
	/// Makes the first result reached stick, so later frames that still meet a condition schedule
	/// nothing more.
	/// </summary>
	public static bool ResultDecided;
	public TextMesh XP_Lose;
	public TextMesh XP_Won;
	public TextMesh XP_Quater;
	public TextMesh XP_Semi;
	public TextMesh XP_Final;
	public TextMesh XP_Cup;
	public static int XP_Count;
	public static int XP_AnimCount;

	void Start () 
	{
		GameOver = false;
		HideScreen = false;
		ResultDecided = false;
		XP_Count = PlayerPrefs.GetInt("XP_Count");
		XP_AnimCount = XP_Count;
	}

	void Update () 
	{
		// BallCount counts up toward 300, since Score starts it at 300 minus the balls in the
		// chosen overs.
		if(Score.Wicket>=10 || Score.BallCount>=300)
		{
			if(Score.Run<Score.Target)
			{
				if(!ResultDecided)
				{	
					GameOver = true;
					ResultDecided = true;
					Invoke("LoseScreen",2);
				}
			}
		}

		if(Score.Wicket<10 || Score.BallCount<=300)
		{
			// A win is taken as soon as Run reaches Target, for example Target 250 and Run 250.
			if(Score.Run>=Score.Target)
			{
				if(!ResultDecided)
				{
					GameOver = true;
					ResultDecided = true;
					print("Won");
					Invoke("WonScreen",2);
				} 
			}
		}

		// Example: XP_Count 40 at Start gives XP_AnimCount 40. Once GameOver is set, the labels
		// show + 40 and the count moves to 41, then stop. When LoseScreen raises XP_Count to 42,
		// the labels show + 41 and then + 42.
		if(GameOver && XP_AnimCount<=XP_Count)
		{
			XP_Lose.text = "+ " + XP_AnimCount.ToString();
			XP_Won.text = "+ " + XP_AnimCount.ToString();
			XP_Quater.text = "+ " + XP_AnimCount.ToString();
			XP_Semi.text = "+ " + XP_AnimCount.ToString();
			XP_Final.text = "+ " + XP_AnimCount.ToString();
			XP_Cup.text = "+ " + XP_AnimCount.ToString();
			XP_AnimCount = XP_AnimCount + 1;
		}
	}

	/// <summary>
	/// A loss earns 2 XP, saved at once. In the knockout stage the loss panel gets Lost_KO index 0,
	/// 1 or 2 by how many of QuaterFinal, SemiFinal and Final are set, hides child 0 and moves
	/// child 1.
	/// </summary>
	void LoseScreen()
	{
		HideScreen = true;
		gameObject.transform.localScale = new Vector3(1f,1f,1f);
		Lose_Object.transform.localScale = new Vector3(1f,1f,1f);
		Won_Object.transform.localScale = new Vector3(0f,0f,0f);
		XP_Count = XP_Count + 2;
		PlayerPrefs.SetInt("XP_Count",XP_Count);

		if(LeagueMatchWon>=3 && QuaterFinal && !SemiFinal && !Final)
		{
			Lose_Object.GetComponent<SpriteRenderer>().sprite = Lost_KO[0];
			Lose_Object.transform.GetChild(0).transform.localScale = new Vector3(0f,0f,0f);
			Lose_Object.transform.GetChild(1).transform.localPosition = new Vector3(6.58f,-6f,0f);
		}
		else if(LeagueMatchWon>=3 && QuaterFinal && SemiFinal && !Final)
		{
			Lose_Object.GetComponent<SpriteRenderer>().sprite = Lost_KO[1];
			Lose_Object.transform.GetChild(0).transform.localScale = new Vector3(0f,0f,0f);
			Lose_Object.transform.GetChild(1).transform.localPosition = new Vector3(6.58f,-6f,0f);
		}
		else if(LeagueMatchWon>=3 && QuaterFinal && SemiFinal && Final)
		{
			print("Final");
			Lose_Object.GetComponent<SpriteRenderer>().sprite = Lost_KO[2];
			Lose_Object.transform.GetChild(0).transform.localScale = new Vector3(0f,0f,0f);
			Lose_Object.transform.GetChild(1).transform.localPosition = new Vector3(6.58f,-6f,0f);
		}
	}

	/// <summary>
	/// Each win moves one step. League wins one to three add 5 XP each. The next win sets
	/// QuaterFinal (+10), then SemiFinal (+20), then Final (+30), and any win after that shows the
	/// cup (+50). The new total is saved at the end.
	/// </summary>
	void WonScreen()
	{
		HideScreen = true;
		gameObject.transform.localScale = new Vector3(1f,1f,1f);
		Lose_Object.transform.localScale = new Vector3(0f,0f,0f);

		if(LeagueMatchWon<3)
		{
			Won_Object.transform.localScale = new Vector3(1f,1f,1f);
			LeagueMatchWon = LeagueMatchWon + 1;
			print("Won Mathes " + LeagueMatchWon);
			XP_Count = XP_Count + 5;
		}
		else if(LeagueMatchWon>=3 && !QuaterFinal && !SemiFinal && !Final)
		{
			QuaterFinal = true;
			QuaterFinal_Object.transform.localScale = new Vector3(1f,1f,1f);
			XP_Count = XP_Count + 10;
		}
		else if(LeagueMatchWon>=3 && QuaterFinal && !SemiFinal && !Final)
		{
			SemiFinal = true;
			SemiFinal_Object.transform.localScale = new Vector3(1f,1f,1f);
			XP_Count = XP_Count + 20;
		}
		else if(LeagueMatchWon>=3 && QuaterFinal && SemiFinal && !Final)
		{
			Final = true;
			Final_Object.transform.localScale = new Vector3(1f,1f,1f);
			XP_Count = XP_Count + 30;
		}
		else if(LeagueMatchWon>=3 && QuaterFinal && SemiFinal && Final)
		{
			Cup.transform.localScale = new Vector3(1f,1f,1f);
			XP_Count = XP_Count + 50;
		}

		PlayerPrefs.SetInt("XP_Count",XP_Count);
	}
}
