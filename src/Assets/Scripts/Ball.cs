/*
 * Bowls the real ball. Start resets the shared hit flags and schedules the first Throw. While
 * throwBall is false, FixedUpdate re-rolls the force and schedules the next delivery, and after
 * the sixth delivery it schedules the over summary. Throw puts the body back at the start point,
 * applies the force, and advances Score.BallCount and Boundries.Boundry_Index.
 */
using UnityEngine;

public class Ball : MonoBehaviour {

	public static bool throwBall=true;
	Vector3 ballInitialPos; 
	public PhysicsMaterial2D[] Bounce;
	public static Vector2 Force_Type_1;
	public static int BallForce;
	public GameObject LastOver;

	void Start () {

		throwBall = true;


		ballInitialPos = new Vector3(8.92f, 0.2f, 0);
		// Random.Range on ints excludes the maximum, so BallForce is 600 to 699; Throw negates
		// this vector, so the ball travels toward negative x.
		Force_Type_1 =new Vector2(1f,UnityEngine.Random.Range(0,-0.03f));

		BallForce = UnityEngine.Random.Range (600, 700);		
		
		BatPoint.BatHitFlag = false; 
		Boundries.boundryFlag = false;
		Stump.Bowled = false;
		Pitch.pitchHit = false;
		Invoke ("ResetPosition", 3);
		Invoke ("Throw", 1);

	}

	void FixedUpdate()
	{
		if (!LoseGame.GameOver) {
	
			// Only up to five more deliveries are scheduled; FakeBall.FixedUpdate sets throwBall
			// back to true, which stops this branch from firing again on every physics step.
			if (!throwBall  && Boundries.Boundry_Index < 5) {
			Force_Type_1 =new Vector2(1f,UnityEngine.Random.Range(0,-0.03f));
			
			BallForce =  UnityEngine.Random.Range (600, 700);
	
			Invoke ("Throw",4);
			}

		if (Pitch.pitchHit) {
			
			Vector2 axisCorrectedSpeed = rigidbody2D.velocity;
			// Halving the vertical speed on touching the pitch damps the bounce; clearing pitchHit
			// applies it once per bounce.
			axisCorrectedSpeed.y = axisCorrectedSpeed.y * 0.5f;
			rigidbody2D.velocity = axisCorrectedSpeed;	 
			
			Pitch.pitchHit =false;
		}

		// Boundry_Index starts at -1, so it reaches 5 after the sixth Throw; ShowOverDataFlag
		// blocks repeats until LastOverData.MatchContinue clears it.
		if(Boundries.Boundry_Index>=5 && !LastOverData.ShowOverDataFlag)
		{
			Invoke("ShowOverDetail",4);
			LastOverData.ShowOverDataFlag=true;
		}
		}
	}
	
	void ResetPosition()
	{
	}
		
	void Throw()
{ 
					BatPoint.BatHitFlag = false; 
					Boundries.boundryFlag = false;
					Stump.Bowled = false;
					Pitch.pitchHit = false;
					rigidbody2D.velocity = Vector2.zero;
					rigidbody2D.angularVelocity = 0;
					rigidbody2D.position = ballInitialPos;
					rigidbody2D.rotation = 0f;
		// With BallForce drawn from 600 to 699, this branch runs and uses Bounce[4]; the else
		// branch picks any of Bounce[0] to Bounce[4].
		if (BallForce >= 600 && BallForce <= 700) {
					rigidbody2D.AddForce (-Force_Type_1 * BallForce);
					gameObject.GetComponent<CircleCollider2D> ().sharedMaterial = Bounce [4];
					throwBall = false;
				}
		else{

			rigidbody2D.AddForce (-Force_Type_1 * BallForce);
			gameObject.GetComponent<CircleCollider2D> ().sharedMaterial = Bounce [UnityEngine.Random.Range(0, 5)];
			throwBall = false;
		}

					Score.BallCount++;

					Player.TakeShot = false;

		Boundries.Boundry_Index++;

				}
	void ShowOverDetail()
	{
		LastOver.GetComponent<LastOverData> ().ShowLastOverDetail ();
	}
}
