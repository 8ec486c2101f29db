/*
 * A second ball, launched with Ball's shared force values, marks where a delivery pitches: on
 * touching the Pitch it moves BallHitPoint to its own x and plays BallHitImg. FixedUpdate
 * schedules the next FakeThrow 3 s ahead when Ball.throwBall is false, then sets the flag back. A
 * Ball delivery scheduled in the same step, 4 s out, therefore follows one second later.
 */
using UnityEngine;

public class FakeBall : MonoBehaviour {


	Vector3 ballInitialPos; 
	public GameObject BallHitPoint;
	bool Hit;
	public Sprite[] BallHitImg;
	public int SpriteCount;
	public GameObject Ball_Object;

	// Use this for initialization
	void Start () {
		ballInitialPos = new Vector3(8.92f, 0.2f, 0);

		FakeThrow ();
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Hit && SpriteCount < 40) {
			// SpriteCount / 10 steps through BallHitImg[0] to BallHitImg[3], ten frames each, over
			// 40 frames.
			BallHitPoint.GetComponent<SpriteRenderer> ().sprite = BallHitImg [SpriteCount / 10];
				SpriteCount++;
				}
	
	}

	void FixedUpdate()
	{
		
		if (!LoseGame.GameOver && !Ball.throwBall && (Boundries.Boundry_Index < 5)) {
			Invoke ("FakeThrow", 3);
			Ball.throwBall=true;
		}
	}

	void FakeThrow()
	{
		rigidbody2D.velocity = Vector2.zero;
		rigidbody2D.angularVelocity = 0;
		rigidbody2D.position = ballInitialPos;
		rigidbody2D.rotation = 0f;
		if (Ball.BallForce >= 800 && Ball.BallForce <= 850) {
			rigidbody2D.AddForce (-Ball.Force_Type_1 * Ball.BallForce);
		} else {
			
			rigidbody2D.AddForce (-Ball.Force_Type_1 * Ball.BallForce);
		}

		 Hit=false;
		BallHitPoint.GetComponent<SpriteRenderer> ().sprite = BallHitImg [0];
		SpriteCount=0;
		BallHitPoint.transform.position =new Vector3( 0.5f,-3.47f,0);
	
	}


	void OnTriggerEnter2D(Collider2D other) 
	{

	
		if(other.gameObject.tag == "Pitch")
		{
			Hit=true;
			BallHitPoint.transform.position =new Vector3(transform.position.x,BallHitPoint.transform.position.y,BallHitPoint.transform.position.z);
		}
	
	}

}
