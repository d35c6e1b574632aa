/*
 * A click toggles the static sound.on flag between 1 and 0 and shows the state on this object's
 * TextMesh. Other scripts read sound.on to set their volume.
 */
using UnityEngine;

public class sound : MonoBehaviour 
{
	static public int on =1;
	// Use this for initialization
	void Start () 
	{
		
		if(on == 1)
		{
			GetComponent<TextMesh>().text = "Sound: on";
		}
		else
		{
			GetComponent<TextMesh>().text = "Sound: off";
		}
	}
	
	
	void OnMouseDown()
	
	{
		if(on == 1)
		{
			on = 0;
			GetComponent<TextMesh>().text = "Sound: off";
		}
		else {
				on = 1;
				GetComponent<TextMesh>().text = "Sound: on";
			}
	}
	
}
