/*
 * Uses the same scroll and wrap as mill with its own values: it fades in from alpha 0.2, wraps
 * 37.41 units up at -12, and stays at x -0.43.
 */
using UnityEngine;

public class mill2 : MonoBehaviour 
{
	
	static public float millpos;
	// Use this for initialization
	void Start () 
	{
		iTween.FadeFrom(this.gameObject, iTween.Hash("alpha",0.2f,"time",0.5f));
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		millpos = transform.position.y;
			if(transform.position.y<=-12) 
			{
				
		Vector3 temp = transform.position;
		temp.y += 37.41f;
		transform.position = temp;
			}
		
		transform.position = new Vector3(-0.43f,Mathf.Lerp(transform.position.y,transform.position.y-50,(ScoreNew.speed+0.025f)*Time.deltaTime),0);
	}
}
