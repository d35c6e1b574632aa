/*
 * Scrolls this object down every frame at a rate tied to ScoreNew.speed, and publishes its height
 * in millpos.
 */
using UnityEngine;

public class mill : MonoBehaviour 
{
	
	
	static public float millpos;
	// Use this for initialization
	void Start () 
	{
		iTween.FadeFrom(this.gameObject, iTween.Hash("alpha",1,"time",0.05f));
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		millpos = transform.position.y;
			if(transform.position.y<=-11) 
			{
				
		Vector3 temp = transform.position;
		temp.y += 30;
		transform.position = temp;
			}
		
		// Lerp toward y-50 moves the object down by 50*t. With speed 0 and a 0.02 s frame, t is
		// 0.0005, so it moves down 0.025 units.
		transform.position = new Vector3(-0.25f,Mathf.Lerp(transform.position.y,transform.position.y-50,(ScoreNew.speed+0.025f)*Time.deltaTime),0);
	}
}
