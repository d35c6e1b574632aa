/*
 * Store button that starts a looping pulse once it sits exactly at y 3.8. A click punches it,
 * waits half a second, then loads the store scene.
 */
using UnityEngine;
using System.Collections;

public class store : MonoBehaviour 
{
	
		public int flag; 
	
	void Start () 
	{
		   flag = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(transform.position.y==3.8f&&flag==0)
		{
		iTween.PunchScale(this.gameObject, iTween.Hash("x",0.05f,"y",0.05f,"time",1,"easeType","easeInOutBack", "LoopType","loop","delay",1));
			flag = 1;
		}
	}

	IEnumerator OnMouseDown()
	
	{
		iTween.PunchScale(gameObject, iTween.Hash("x",0.2f,"y",0.2f));
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel ("store");
	}	
}
