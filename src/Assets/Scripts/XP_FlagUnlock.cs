using UnityEngine;

public class XP_FlagUnlock : MonoBehaviour 
{
	public Sprite[] flagSprite;
	public int XP_Count_Unlock;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// It only switches to the unlocked sprite and never switches back.
		if(XP_Count_Unlock<=LoseGame.XP_Count)
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = flagSprite[1];
		}
	}
}
