/*
 * Shield button backed by PlayerPrefs. The first run grants one shield, and the label shows the
 * stored count. A click spends one shield to set power to 1, and shield_bar drains it back to 0.
 */
using UnityEngine;

public class shieldn : MonoBehaviour 
{
	static public int power;
	public float time;
	// Use this for initialization
	void Awake ()
		{
		
		time = 0;
			power = 0;
			
			if(PlayerPrefs.GetInt("first2")!=1)
			{
				PlayerPrefs.SetInt ("shield", 1);
				PlayerPrefs.SetInt ("first2",1);
			}
		
			GetComponent<TextMesh>().text = "" + PlayerPrefs.GetInt ("shield");
			
		
		Vector3 temp = transform.parent.position;
		temp.x = -0.23f;
		transform.parent.position = temp;
		
		}
	

	void OnMouseDown()
		
	{
		
		iTween.PunchScale(transform.parent.gameObject, iTween.Hash("x",0.08f,"y",0.08f));
		
		// Spending needs a stored shield, no shield already active and an unpaused game. The punch
		// above plays on every click.
		if(PlayerPrefs.GetInt ("shield")>0 && power == 0 && Time.timeScale==1)
		{
			PlayerPrefs.SetInt ("shield", PlayerPrefs.GetInt ("shield") - 1);
			
			GetComponent<TextMesh>().text = "" + PlayerPrefs.GetInt ("shield");
			
			power = 1;
		}
	}
}
