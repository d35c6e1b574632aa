using UnityEngine;

public class camera : MonoBehaviour 
{
	// Use this for initialization
	void Awake () 
	{
		Time.timeScale = 1;
		Screen.orientation =ScreenOrientation.LandscapeRight;
		// Fixed aspect of 1.70666..., equal to 1024/600.
		camera.aspect = 1.706666666666667f;
	
		if(sound.on==0)
			audio.volume = 0;
		else audio.volume = 0.4f;
	}
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			// Quit application if back button is pressed 
		Application.Quit();
		}
		
		// Volume is applied every frame so a sound toggle takes effect at once.
		if(sound.on==0)
			audio.volume = 0;
		else audio.volume = 0.4f;
	}
	
	
}
