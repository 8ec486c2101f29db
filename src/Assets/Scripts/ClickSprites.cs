/*
 * Each frame starts a coroutine that, 0.01 s later, shows one of clickImg[0] to clickImg[3] at
 * random, so the array needs four sprites.
 */
using UnityEngine;
using System.Collections;

public class ClickSprites : MonoBehaviour {

	public Sprite[] clickImg;
	
	void Start () {
		Time.timeScale = 1;
	}
	void Update () {
		StartCoroutine (ShowRandomClickImg (0.01f));
	}
	IEnumerator ShowRandomClickImg (float delay)
	{
			yield return new WaitForSeconds (delay);
			gameObject.GetComponent<SpriteRenderer>().sprite=clickImg[Random.Range(0,4)];
		}

}
