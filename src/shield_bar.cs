/*
 * Shows and drains a shield bar while shieldn.power is nonzero. Start parks this bar and bar4 at x
 * 10 and drops time2 to y -8. Update brings all three into view and slides this bar down 0.04
 * units per second. Once the bar reaches -5.4, Update clears shieldn.power and parks everything
 * again.
 */
using UnityEngine;

public class shield_bar : MonoBehaviour 
{
	public float y;
	public void Start () 
	{
		Vector3 temp = transform.position;
		temp.x = 10;
		transform.position = temp;
		
		Vector3 temp2 = GameObject.Find("bar4").transform.position;
		temp2.x = 10;
		GameObject.Find("bar4").transform.position = temp2;
		
		
		
		Vector3 temp3 = GameObject.Find("time2").transform.position;
		temp3.y = -8;
		GameObject.Find("time2").transform.position = temp3;
		
		
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		
		
		
		
		if(shieldn.power!=0)
		{
			
			// This is read before this frame's move, so the -5.4 check sees last frame's height
			// and fires one frame late.
			y = transform.position.y;
		
			
		Vector3 temp = transform.position;
		temp.x = -1.75f;
		transform.position = temp;
		
		Vector3 temp2 = GameObject.Find("bar4").transform.position;
		temp2.x = -1.75f;
		GameObject.Find("bar4").transform.position = temp2;
		
		Vector3 temp3 = GameObject.Find("time2").transform.position;
		temp3.y = -4.15f;
		GameObject.Find("time2").transform.position = temp3;
			transform.position = new Vector3
		(transform.position.x,transform.position.y-0.04f*Time.deltaTime,transform.position.z);
		
		if(y<=-5.4f)
		{
		
			shieldn.power = 0;
			
		Vector3 temp4 = transform.position;
		temp4.x = 10;
		transform.position = temp4;
		
		Vector3 temp5 = transform.position;
		// Resets the bar to -4.67, so each shield lasts (5.4-4.67)/0.04, about 18 seconds of
		// scaled time.
		temp5.y = -4.67f;
		transform.position = temp5;
		
		Vector3 temp6 = GameObject.Find("bar4").transform.position;
		temp6.x = 10;
		GameObject.Find("bar4").transform.position = temp6;
		
		
		
		Vector3 temp7 = GameObject.Find("time2").transform.position;
		temp7.y = -8;
		GameObject.Find("time2").transform.position = temp7;
		
		
		}
		}
     	
	}
	
	
}
