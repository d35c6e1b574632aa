using UnityEngine;

/// <summary>
/// Plays this object's sound on touching a coin.
/// </summary>
public class crocodile : MonoBehaviour
{ 
	 public Vector3 localPosition;
	 public Vector3 jumpForce = new Vector3(-100, 0, 0);
	 
	public float x = 1;
	static public float posx;
	static public float posy;
	
   
	public int j;
	
   public GameObject boom;
	void Awake()
	{
		jumpForce = new Vector3(-100, 0, 0);
		
		// Full volume (1) here, unlike 0.4 for music.
		if(sound.on==0)
			audio.volume = 0;
			else 
				audio.volume = 1;
		
	}
	void OnCollisionEnter (Collision collision) {	
	
	
	// Spawned coins carry the "(Clone)" suffix, so only those match; no sound when ScoreNew.lost
	// is 1.
	if(collision.collider.name == "coin(Clone)" &&ScoreNew.lost != 1)
	{
		
		audio.Play();
	}
	
	}
}
