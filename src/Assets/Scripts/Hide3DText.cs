/*
 * Every frame, scales the score HUD text meshes and live icon to zero while LoseGame.HideScreen or
 * PauseMenu.pause is set, and otherwise restores their normal scales.
 */
using UnityEngine;

public class Hide3DText : MonoBehaviour {

	public TextMesh Run;
	public TextMesh Over;
	public TextMesh Target;
	public TextMesh NoRun;
	public GameObject LiveIcon;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (LoseGame.HideScreen || PauseMenu.pause) {
			Run.gameObject.transform.localScale=new Vector3( 0, 0, 0);
			Over.gameObject.transform.localScale=new Vector3( 0, 0, 0);
			Target.gameObject.transform.localScale=new Vector3( 0, 0, 0);
			NoRun.gameObject.transform.localScale=new Vector3( 0, 0, 0);
			LiveIcon.gameObject.transform.localScale=new Vector3( 0, 0, 0);
			
	
				}
		else if (!PauseMenu.pause) {
			Run.gameObject.transform.localScale=new Vector3( 0.1f, 0.1f,0.1f);
			Over.gameObject.transform.localScale=new Vector3( 0.1f, 0.1f, 0.1f);
			Target.gameObject.transform.localScale=new Vector3( 0.1f, 0.1f, 0.1f);
			NoRun.gameObject.transform.localScale=new Vector3( 0.08f, 0.08f, 1f);
			LiveIcon.gameObject.transform.localScale=new Vector3( 1f, 1f, 1f);
		}
	}
}
