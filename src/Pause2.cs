using UnityEngine;

public class pause2 : MonoBehaviour 
{
	static public int resumed;
	// Use this for initialization
	void Start ()
	{
		// Starts parked at y = 10, out of view.
		resumed = 0;
		
			Vector3 temp = transform.position;
			temp.y = 10;
			transform.position = temp;
	}
	

	void OnMouseDown()
	
	{
		// Acts only while the game is paused (timeScale 0) and ScoreNew.lost is not 1.
		if(Input.GetMouseButtonDown(0) && Time.timeScale == 0 && ScoreNew.lost != 1)
		{
			
			resumed = 1;
			Time.timeScale = 1;
			Vector3 temp = transform.position;
			temp.y = 10;
			transform.position = temp;
			temp = GameObject.Find("pause").transform.position;
			temp.y = 4.82f;
			GameObject.Find("pause").transform.position = temp;
			
			
		}
		
	}

}
