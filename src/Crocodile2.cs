using UnityEngine;

public class crocodile2 : MonoBehaviour
{
	public Vector3 localPosition;
	 public Vector3 jumpForce = new Vector3(-100, 0, 0);
	
	public float x;
	static public float posx;
	static public float posy;
	
    
	public int j;
  
   public GameObject boom;

	
	// Use this for initialization
	void Start ()
	{
		jumpForce = new Vector3(-100, 0, 0);
		if(sound.on==0)
			audio.volume = 0;
		else 
				audio.volume = 1;
	}
	void OnCollisionEnter (Collision collision) {	
	
	
	// Same coin match as crocodile; no sound when ScoreNew.lost is 1.
	if(collision.collider.name == "coin(Clone)" &&ScoreNew.lost != 1)
	{
		
		audio.Play();
	}
	
	}
}
