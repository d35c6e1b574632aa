/*
 * Spawns a random obstacle prefab at x 3 every three seconds, starting one second after Start.
 */
using UnityEngine;
using System.Collections;

public class runObs : MonoBehaviour
{
	static public float x;
	public int i;
	public int y;
	public GameObject[] Obstacle;
	public int flag;
	// Use this for initialization
	void Awake ()
{
	flag = 0;
}

	void Start ()
{
	InvokeRepeating("Obs", 1, 3);
}
	
	
	void Obs ()
{
	 	i = Random.Range(0,Obstacle.Length);
			// The cast truncates toward zero, so 3.7 becomes 3 and -1.5 becomes -1.
			y = (int)Random.Range(-2f,4f);
			Instantiate(Obstacle[i],new Vector3(3,y,-11.55985f),Quaternion.Euler(new Vector3(0, 0, 90)));
   
}


	IEnumerator OnCollisionEnter (Collision collision){
		yield break;
	}
}
