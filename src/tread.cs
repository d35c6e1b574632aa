using UnityEngine;

public class tread : MonoBehaviour 
{
		
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Below -11 the piece jumps up 24 units so the scroll repeats.
		if(transform.position.y<=-11) 
			{
				
		Vector3 temp = transform.position;
		temp.y += 24;
		transform.position = temp;
			}
		// Scrolls a little faster than the mills (+0.045), with x and z held fixed.
		transform.position = new Vector3(2.86f,Mathf.Lerp(transform.position.y,transform.position.y-50,(ScoreNew.speed+0.045f)*Time.deltaTime),
		-12.04f);
	}
}
