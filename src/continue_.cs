using UnityEngine;

public class continue_ : MonoBehaviour 
{
	/// <summary>
	/// Reset to 0 whenever this object starts.
	/// </summary>
	static public int cont;
	// Use this for initialization
	void Start () 
	{
		cont=0;
	}
}
