/*
 * A press shows sprite 1, and a release restores sprite 0 and opens the game's store page. Both
 * happen only while either the pop-up flag or the ping result allows online buttons.
 */
using UnityEngine;

public class RateUs : MonoBehaviour 
{
	public Sprite[] rateUsSprite;
	void Start () 
	{
	
	}

	void OnMouseDown()
	{
		if(InternetPopUpMessage.AllowButtonStatus || InternetPingScript.connectionStatus)
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = rateUsSprite[1];
		}
	}
	
	void OnMouseUp()
	{
		if(InternetPopUpMessage.AllowButtonStatus || InternetPingScript.connectionStatus)
		{	
			gameObject.GetComponent<SpriteRenderer>().sprite = rateUsSprite[0];
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.belredor.cricket_Android");
		}
	}
}
