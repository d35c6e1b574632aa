/*
 * On load, sets time scale, aspect and orientation. Escape returns to the menu, and music plays at
 * 0.4 unless the game is paused or muted.
 */
using UnityEngine;

public class sound_main : MonoBehaviour 
{
	// Use this for initialization
	void Awake ()
	{
		Time.timeScale = 1;
		
		camera.aspect = 1.706666666666667f;
		Screen.orientation =ScreenOrientation.LandscapeRight;
		
		if(sound.on==0)
			audio.volume = 0;
		else audio.volume = 0.4f;
	}
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			Application.LoadLevel("menu");
		}
		// A timeScale of 0 means the game is paused, which silences audio even when sound is on.
		if(Time.timeScale==0)
		audio.volume = 0;
			else
				if(sound.on==0)
				audio.volume = 0;
				else audio.volume = 0.4f;

	}
	
	
}
