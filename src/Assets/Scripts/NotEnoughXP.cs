/*
 * Start and Update are empty, so the component adds no behavior.
 */
using UnityEngine;

public class NotEnoughXP : MonoBehaviour
{
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
}
