using UnityEngine;
using System.Collections;

/// <summary>
/// Pulsing rate button. A click punches it, waits 0.5 s, then opens the store page URL.
/// </summary>
public class rate : MonoBehaviour 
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
				
		iTween.PunchScale(this.gameObject, iTween.Hash("x",0.05f,"y",0.05f,"time",1,"easeType","easeInOutBack", "LoopType","loop","delay",1.3f));
			}
		// This is set on the first frame in every case, so the pulse starts only if y is 3.8 on
		// that first Update.
		flag = 1;
	}

	IEnumerator OnMouseDown()
	
	{
		iTween.PunchScale(gameObject, iTween.Hash("x",0.2f,"y",0.2f));
		yield return new WaitForSeconds(0.5f);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.Tallavel.Hot_Air_Helicopter_Game");
	}
}
