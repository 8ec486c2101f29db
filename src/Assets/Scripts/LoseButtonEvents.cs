/*
 * End-of-match buttons picked by tag show a pressed sprite on press and act on release. Retry
 * reloads the current scene, and Home clears LoseGame.LeagueMatchWon before returning to MainMenu.
 * NextMatchButton opens TournamentBoard and keeps the league count.
 */
using UnityEngine;

public class LoseButtonEvents : MonoBehaviour {
	public Sprite[] LoseButtonImg;

	void OnMouseDown() {
		if (this.gameObject.tag == "Retry") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite =LoseButtonImg[1];
				}

		if (this.gameObject.tag == "Home") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite =LoseButtonImg[1];
		}
		if (this.gameObject.tag == "NextMatchButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite =LoseButtonImg[1];
		}

	}

	void OnMouseUp() {
	
		if (this.gameObject.tag == "Retry") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite =LoseButtonImg[0];
			Application.LoadLevel(Application.loadedLevel);
				}
		
				if (this.gameObject.tag == "Home") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite =LoseButtonImg[0];
						// Resetting here means that leaving for the menu restarts league progress
						// from zero.
						LoseGame.LeagueMatchWon=0;
						Application.LoadLevel("MainMenu");
				}
		if (this.gameObject.tag == "NextMatchButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite =LoseButtonImg[0];

			Application.LoadLevel("TournamentBoard");
				}
	}
}
