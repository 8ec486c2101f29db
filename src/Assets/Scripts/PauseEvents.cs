/*
 * Handles the pause panel buttons, told apart by tag; each shows sprite 1 while pressed and sprite
 * 0 on release.
 */
using UnityEngine;

public class PauseEvents : MonoBehaviour 
{
	public Sprite[] Button_Img;

	void OnMouseDown()
	{
		if(gameObject.tag=="Retry")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Button_Img[1];
		}
		else if(gameObject.tag=="Play")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Button_Img[1];
		}
		else if(gameObject.tag=="Home")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Button_Img[1];
		}
	}

	/// <summary>
	/// Retry and Home set timeScale back to 1 before loading, because pausing left it at 0 and the
	/// value carries across scene loads. Play only flips PauseMenu.pause and lets PauseMenu hide
	/// the panel and restore time.
	/// </summary>
	void OnMouseUp()
	{
		if(gameObject.tag=="Retry")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Button_Img[0];
			Time.timeScale = 1;
			Application.LoadLevel(Application.loadedLevel);
		}
		else if(gameObject.tag=="Play")
		{	
			gameObject.GetComponent<SpriteRenderer>().sprite = Button_Img[0];
			PauseMenu.pause = !PauseMenu.pause;
		}
		else if(gameObject.tag=="Home")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Button_Img[0];
			Time.timeScale = 1;
			print("HomeButton");
			Application.LoadLevel("MainMenu");
		}
	}
}
