using UnityEngine;

public class help : MonoBehaviour 
{
	
	/// <summary>
	/// Set to 1 by a click, reset to 0 when the object starts.
	/// </summary>
	static public int i;
	void Start () 
	{
		i=0;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	
	void OnMouseDown()
	{
	i=1;	
	}
	
	
	
}
