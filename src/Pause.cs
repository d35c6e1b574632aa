using UnityEngine;

public class pause : MonoBehaviour 
{
	static public int paused;
	// Use this for initialization
	void Start ()
	{
		// Reset on each scene start so a pause from a past round does not carry over.
		paused = 0;
		
		// The button is moved into view at y = 4.82 only after the start button is pressed.
		if(start.pressed == 1)
			{
				Vector3 temp = transform.position;
				temp.y = 4.82f;
				transform.position = temp;
			}
		
	}
	

	void OnMouseDown()
	
	{
		// Pauses only while the game runs; the button is then parked at y = 10, out of view.
		if(Input.GetMouseButtonDown(0) && Time.timeScale == 1)
		{
			paused = 1;
			Time.timeScale = 0;
			Vector3 temp = transform.position;
			temp.y = 10;
			transform.position = temp;
			temp = GameObject.Find("pause2").transform.position;
			temp.y = 4.82f;
			GameObject.Find("pause2").transform.position = temp;
		}
		
		
		
	}

}
