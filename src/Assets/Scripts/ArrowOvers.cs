/*
 * Next and previous buttons for choosing overs: each release moves SelectOvers.OverIndex one step
 * within 0 to 3. It then marks that slot in SelectOvers.gameobjectFlag and calls MouseClick on the
 * matching OversObjects entry, as if that option had been clicked.
 */
using UnityEngine;

public class ArrowOvers : MonoBehaviour {

	public Sprite[] ArrowSprite;
	public static bool OverNextFlag=false;
	public static bool  OverPrevFlag;
	public GameObject[] OversObjects;

	void Start () {

		OverNextFlag = false;
		OverPrevFlag = false;
	
	}

	void OnMouseDown()
	{
		if (this.gameObject.tag == "NextOverButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[1];	
		}

		if (this.gameObject.tag == "PrevOverButon") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[1];	
		}
		

	}

	void OnMouseUp()
	{
		if (this.gameObject.tag == "NextOverButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[0];
			OverNextFlag=true;

			// The index stops at 3, so OversObjects needs four entries; at 3, Next only swaps the
			// sprite and sets the flag.
			if(SelectOvers.OverIndex<3)
			{
				SelectOvers.OverIndex++;
				SelectOvers.gameobjectFlag[SelectOvers.OverIndex]=true;
				OversObjects[SelectOvers.OverIndex].GetComponent<SelectOvers>().MouseClick();
			}

		
		
		}

		if (this.gameObject.tag == "PrevOverButon") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=ArrowSprite[0];
			OverPrevFlag=true;

			if(SelectOvers.OverIndex>0)
			{
				SelectOvers.OverIndex--;
				SelectOvers.gameobjectFlag[SelectOvers.OverIndex]=true;
				OversObjects[SelectOvers.OverIndex].GetComponent<SelectOvers>().MouseClick();
			}


		}
		
	}
}
