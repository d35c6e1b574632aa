using UnityEngine;

public class about : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		// Fades in from 20% alpha over half a second.
		iTween.FadeFrom(this.gameObject, iTween.Hash("alpha",0.2f,"time",0.5f));
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
