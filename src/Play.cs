/*
 * Menu button that starts a looping pulse once it sits at y 3.8 or 4.12. A click punches it, waits
 * half a second, then loads the loading scene.
 */
using UnityEngine;
using System.Collections;

public class play : MonoBehaviour 
{
	
	public int flag; 
	
	void Start () 
	{
		   flag = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// These are exact float comparisons, so the pulse starts only if y equals one of these
		// values. The flag keeps it from starting again.
		if(transform.position.y==3.8f&&flag==0)
		{
		iTween.PunchScale(this.gameObject, iTween.Hash("x",0.05f,"y",0.05f,"time",1,"easeType","easeInOutBack", "LoopType","loop","delay",1));
			flag = 1;
		}
		if(transform.position.y==4.12f&&flag==0)
		{
		iTween.PunchScale(this.gameObject, iTween.Hash("x",0.05f,"y",0.05f,"time",1,"easeType","easeInOutBack", "LoopType","loop","delay",1));
			flag = 1;
		}
	}

	IEnumerator OnMouseDown()
	
	{
		iTween.PunchScale(gameObject, iTween.Hash("x",0.2f,"y",0.2f));
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel ("loading");
	}
}
