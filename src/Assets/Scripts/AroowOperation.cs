/*
 * Drives a pair of arrow buttons that step through players: pressing shows the pressed sprite, and
 * releasing restores it, moves SelectTeamFlag.Index_Player by one and raises a static flag that
 * other code can read. Start clears both flags each time the scene loads.
 */
using UnityEngine;

public class AroowOperation : MonoBehaviour {

	public Sprite[] ArrowSprite;
	public static bool PlayerNextFlag=false;
	public static bool  PlayerPrevFlag;


	void Start () {

		PlayerNextFlag = false;
		PlayerPrevFlag = false;
	
	}

	void OnMouseDown()
	{
		if (this.gameObject.tag == "NextPlayerButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[1];	
		}

		if (this.gameObject.tag == "prevPlayerButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[1];	
		}
		

	}

	void OnMouseUp()
	{
		if (this.gameObject.tag == "NextPlayerButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[0];
			SelectTeamFlag.Index_Player++;
			PlayerNextFlag=true;
		}

		if (this.gameObject.tag == "prevPlayerButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[0];
			SelectTeamFlag.Index_Player--;
			PlayerPrevFlag=true;
		}
		
	}

}
