/*
 * Scores each delivery from trigger zones tagged Six, Four, Two, One and NoRun, and drives the
 * target text on the NoRun object. A zone counts only after BatPoint.BatHitFlag is set and before
 * boundryFlag is. The first scoring zone adds runs and records a code in Boundry_Array for the
 * over summary. It then blocks the other zones until Ball.Throw clears boundryFlag. Start resets
 * the shared over state for a fresh scene.
 */
using UnityEngine;

public class Boundries : MonoBehaviour {
	
	public AudioClip BoundrySound;
	public AudioClip WicketSound;
	public GameObject Six;
	public GameObject Four;
	public GameObject Two;
	public GameObject One;
	public GameObject NoRun;
	public static bool boundryFlag=false;
	public static string BoundryString;


	public static int [] Boundry_Array =new int[6];
	public static int Boundry_Index =-1;
	public static bool Norun_Text=true;

	void Start () {


		Time.timeScale = 1;

		Norun_Text = true;
		Boundry_Array [0] = Boundry_Array [1] = Boundry_Array [2] = Boundry_Array [3] = Boundry_Array [4] = Boundry_Array [5] = 0; 
		Boundry_Index = -1;
		boundryFlag = false;
		BoundryString = "";
	
	}
	// Update is called once per frame
	void Update () {
		
		if (this.gameObject.tag == "NoRun" && Norun_Text) {
			// Example: Target 150, Run 120 and BallCount 250 give "Need 30 Runs From 50 Balls"; at
			// 300 balls or more the count shows 1. Once the target is reached, the text shows a
			// win by 10 minus Score.Wicket.
			if (Score.Target - Score.Run > 0) {
				Time.timeScale=1;
				if(300-Score.BallCount>0)
				gameObject.GetComponent<TextMesh> ().text = "Need " + (Score.Target - Score.Run) +" Runs" +"\nFrom "+ (300-Score.BallCount) +" Balls";
				else
				gameObject.GetComponent<TextMesh> ().text = "Need " + (Score.Target - Score.Run) +" Runs" +"\nFrom "+ "1" +" Balls";
			
			} else {
				Time.timeScale=1;
				gameObject.GetComponent<TextMesh> ().text ="     You Won  \n  by " + (10 - Score.Wicket) + " Wicket";
			}
		}

		else if (this.gameObject.tag == "NoRun" && !Norun_Text) {
			print(Norun_Text);
			gameObject.GetComponent<TextMesh> ().text ="      No Run" ;

				}


	}

	void OnTriggerEnter2D(Collider2D other)
	{

		if (!boundryFlag) 
						if (BatPoint.BatHitFlag) {
								if (this.gameObject.tag == "Six") 
										if (other.gameObject.tag == "Ball") {
												Six.GetComponent<Animator> ().SetTrigger ("6_Trigger");
												BoundryString = "6";
												boundryFlag = true;
												Score.Run += 6;
			
												if (!AudioMute.audioMute) {
													audio.PlayOneShot (BoundrySound, 1);
												}
												// Boundry_Array holds the sprite index LastOverData
												// shows for each ball: 4 for a six, 3 for a four, 2
												// and 1 for two and one, 0 otherwise. Boundry_Index
												// comes from Ball.Throw, so the first delivery
												// writes slot 0.
												Boundry_Array [Boundry_Index] = 4;
										}


								if (this.gameObject.tag == "Four")
										if (other.gameObject.tag == "Ball") {
												Four.GetComponent<Animator> ().SetTrigger ("4_Trigger");
												BoundryString = "4";
												boundryFlag = true;
												Score.Run += 4;

												if (!AudioMute.audioMute) {
													audio.PlayOneShot (BoundrySound, 1);
												}
												Boundry_Array [Boundry_Index ] = 3;
										}

								if (this.gameObject.tag == "Two")
										if (other.gameObject.tag == "Ball") {
												Two.GetComponent<Animator> ().SetTrigger ("2_Trigger");
												BoundryString = "2";
												boundryFlag = true;
												Score.Run += 2;
												Boundry_Array [Boundry_Index] = 2;
										}

								if (this.gameObject.tag == "One")
										if (other.gameObject.tag == "Ball") {
												One.GetComponent<Animator> ().SetTrigger ("1_Trigger");
												BoundryString = "1";
												boundryFlag = true;
												Score.Run += 1;
						Boundry_Array [Boundry_Index] = 1;
										}

				// NoRun does not set boundryFlag; it switches the text to No Run, and No_RunFun
				// restores the target text one second later.
				if (this.gameObject.tag == "NoRun") {


					if (other.gameObject.tag == "Ball") {
						gameObject.GetComponent<TextMesh> ().text = "      No Run";
						Time.timeScale = 1;
						gameObject.GetComponent<Animator> ().SetTrigger ("NoRun");
						Norun_Text = false;
						Invoke ("No_RunFun", 1);
					}
				}
				
		}
	}


	void No_RunFun()
	{
		Time.timeScale = 1;
		print("Excecute");
	
		Norun_Text=true;
	}
}
