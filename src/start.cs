/*
 * Starts a new game on click. It loads loading2 when Random.Range(1,5) returns 3, one chance in
 * four, and loading otherwise.
 */
using UnityEngine;

public class start : MonoBehaviour 
{
	static public int pressed;
	// Use this for initialization
	void Start () 
	{
		 pressed = 0;
	}
	
	
	
	void OnMouseDown()
	
	{
		Time.timeScale = 1;
		pressed =1;
		lives.newgame = 1;
		
		int r =Random.Range(1,5);
		
		if(r==3)
		Application.LoadLevel ("loading2");
		else Application.LoadLevel ("loading");
	}
}
