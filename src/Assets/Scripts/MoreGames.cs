/*
 * Works as a press-and-release button that opens the store search page on release, but only while
 * either the ping check or the pop-up allows online buttons; otherwise presses do nothing.
 */
using UnityEngine;

public class MoreGames : MonoBehaviour 
{
	public Sprite[] moreGamesSprite;

	void OnMouseDown()
	{
		if(InternetPopUpMessage.AllowButtonStatus || InternetPingScript.connectionStatus)
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = moreGamesSprite[1];
		}
	}

	void OnMouseUp()
	{
		if(InternetPopUpMessage.AllowButtonStatus || InternetPingScript.connectionStatus)
		{	
			gameObject.GetComponent<SpriteRenderer>().sprite = moreGamesSprite[0];
			Application.OpenURL("https://play.google.com/store/search?q=bralaza&hl=en");
		}
	}
}
