/*
 * Sets up a run chase at scene start and shows it every frame. Target comes from the player team's
 * Priority. The starting Run is Target minus a margin scaled by the chosen level and overs, and
 * wickets and balls start partly used.
 */
using UnityEngine;

public class Score : MonoBehaviour 
{
	public static int Run = 0;
	public static int Wicket;
	public static int BallCount;
	public static int Target;
	
	public TextMesh ScoreBoard;
	public TextMesh Overs;
	public TextMesh TargetText;
	public AudioClip CenturySound;
	private int CountCentury = 1;

	void Start () 
	{
		// Example: Priority 2 gives a Target between 250 and 350.
		Target = (int)Random.Range(TeamData.Player_Object.GetComponent<Player>().Priority*2.5f*50,TeamData.Player_Object.GetComponent<Player>().Priority*3.5f*50);
		// Example: level 4 with 5 overs gives a margin of 50 to 70, so Target 300 starts Run at
		// 230 to 250.
		InitialScore.InitialRun = Target-((int)Random.Range((XPButton.currentLevel*2.5f)*SelectOvers.OverSelected,(XPButton.currentLevel*3.5f)*SelectOvers.OverSelected));
		InitialScore.InitialWicket = Random.Range(2,5);		// Here the lower value is always inclusive and upper value is always exclusive
		// Example: 5 overs starts BallCount at 270, leaving 30 balls before LoseGame's 300 limit.
		InitialScore.InitialBallCount = 300-(SelectOvers.OverSelected*6);

		Run = InitialScore.InitialRun;
		Wicket = InitialScore.InitialWicket;
		BallCount = InitialScore.InitialBallCount;
		print(Run);

		// A Target above 450 is cut to 400 plus its last two digits, so 537 keeps 37 and becomes
		// 437. Run is then drawn again against the new Target.
		if(Target>400+50)
		{
			int lastTwoDigits = Target % 100;
			int excess = Target - lastTwoDigits - 400;
			Target = Target - excess;
			Run = InitialScore.InitialRun = Target-((int)Random.Range((XPButton.currentLevel*2.5f)*SelectOvers.OverSelected,(XPButton.currentLevel*3.5f)*SelectOvers.OverSelected));
		}
	}

	void Update () 
	{
		ScoreBoard.text = Run +" / " + Wicket;
		// Example: BallCount 273 shows 45 . 3.
		Overs.text = (BallCount/6).ToString() + " . " + (BallCount%6).ToString();
		TargetText.text = Target.ToString();

		// The sound plays each time runs scored this innings pass another 50, first at +50, then
		// at +100, and so on.
		if(Run-InitialScore.InitialRun>=(50*CountCentury))
		{
			CountCentury = CountCentury+1;
			if(!AudioMute.audioMute)
			{
				audio.PlayOneShot(CenturySound,1);
			}
		}
	}
}
