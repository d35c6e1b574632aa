using UnityEngine;

public class camera2 : MonoBehaviour 
{
	// Use this for initialization
	void Start ()
	{
		Time.timeScale = 1;
		Screen.orientation =ScreenOrientation.LandscapeRight;
		// Same fixed landscape setup as the game camera.
		camera.aspect = 1.706666666666667f;
	}
	// Update is called once per frame
	void Update () 
	{
		
		
	}
	
}
