/*
 * Holds a static integer flag that starts at 1.
 */
using UnityEngine;

public class SoundMute : MonoBehaviour 
{
	static public int sound = 1;
	
}
