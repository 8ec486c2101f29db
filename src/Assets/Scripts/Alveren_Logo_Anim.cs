/*
 * Slides the object right at one unit per second and jumps it back to its start point on the left
 * once its local x passes 9.
 */
using UnityEngine;

public class Alveren_Logo_Anim : MonoBehaviour 
{
	void Start () 
	{
	
	}

	void Update () 
	{
		transform.Translate(Vector3.right * Time.deltaTime);
		if(transform.localPosition.x>9)
		{
			transform.localPosition = new Vector3(-13.439f,-0.8855609f,0f);
		}
	}
}
