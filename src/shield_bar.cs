using UnityEngine;

/// <summary>
/// Moves the shield timer bar (this object, "bar4" and "time2") on screen while a shield is active
/// and parks it off screen otherwise.
/// </summary>
public class shield_bar : MonoBehaviour 
{
	public float y;
	public void Start () 
	{
	// At start all three pieces are parked off screen (x = 10, time2 at y = -8).
	int w = 10;
		Vector3 temp = transform.position;
		temp.x = w;
		transform.position = temp;
		
		int w2 = 10;
		Vector3 temp2 = GameObject.Find("bar4").transform.position;
		temp2.x = w2;
		GameObject.Find("bar4").transform.position = temp2;
		
		
		
		int w3 = -8;
		Vector3 temp3 = GameObject.Find("time2").transform.position;
		temp3.y = w3;
		GameObject.Find("time2").transform.position = temp3;
		
		
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		
		
		
		
		// Runs only while a shield is active; shieldn.OnMouseDown sets power to 1.
		if(shieldn.power!=0)
		{
			
			// Sampled before this frame's move, so the end check below lags by one frame.
			y = transform.position.y;
		
			
		float d2 = -1.75f;
		Vector3 temp = transform.position;
		temp.x = d2;
		transform.position = temp;
		
		float d3 = -1.75f;
		Vector3 temp2 = GameObject.Find("bar4").transform.position;
		temp2.x = d3;
		GameObject.Find("bar4").transform.position = temp2;
		
		float d4 = -4.15f;
		Vector3 temp3 = GameObject.Find("time2").transform.position;
		temp3.y = d4;
		GameObject.Find("time2").transform.position = temp3;
			// Drifts down 0.04 units per second; from the parked y of -4.67 to -5.4 is 0.73 units,
			// about 18 s of shield.
			transform.position = new Vector3
		(transform.position.x,transform.position.y-0.04f*Time.deltaTime,transform.position.z);
		
		if(y<=-5.4f)
		{
		
			// Ends the shield, then parks the pieces and puts this bar back at y = -4.67 for the
			// next use.
			shieldn.power = 0;
			
			int w = 10;
		Vector3 temp4 = transform.position;
		temp4.x = w;
		transform.position = temp4;
		
		float d = -4.67f;
		Vector3 temp5 = transform.position;
		temp5.y = d;
		transform.position = temp5;
		
		int w2 = 10;
		Vector3 temp6 = GameObject.Find("bar4").transform.position;
		temp6.x = w2;
		GameObject.Find("bar4").transform.position = temp6;
		
		
		
		int w3 = -8;
		Vector3 temp7 = GameObject.Find("time2").transform.position;
		temp7.y = w3;
		GameObject.Find("time2").transform.position = temp7;
		
		
		}
		}
     	
	}
	
	
}
