using UnityEngine;
using System.Collections;

/// <summary>
/// Empty component; the collision coroutine ends at once.
/// </summary>
public class runObs2 : MonoBehaviour
{

	void Awake ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		
	}

	IEnumerator OnCollisionEnter (Collision collision)
	{
		yield break;
	}
}
