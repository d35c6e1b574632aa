using UnityEngine;

public class loading : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
				// Called every frame until the "game" scene takes over.
				Application.LoadLevel("game");
	}
}
