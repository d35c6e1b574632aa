using UnityEngine;

public class help : MonoBehaviour 
{
	
	/// <summary>
	/// Set to 1 by a click, reset to 0 when the object starts.
	/// </summary>
	static public int clicked;
	void Start () 
	{
		clicked=0;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	
	void OnMouseDown()
	{
	clicked=1;	
	}
	
	
	
}
