/*
 * Shows the shared XP total, refreshed every frame.
 */
using UnityEngine;

public class XP_TextDisplay : MonoBehaviour 
{
	public TextMesh XP_Text;

	void Start () 
	{
	
	}

	void Update () 
	{
		XP_Text.text = LoseGame.XP_Count.ToString();
	}
}
