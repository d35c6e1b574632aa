// Stand-in for the Play Games sign-in plug-in (a sign-in service, not rebuilt): it takes the
// ConnectToPlaySertivce message that JSUseExample sends and answers its object with PlayerConnectd,
// as the plug-in does once the player is signed in.
using UnityEngine;

public class PlayService : MonoBehaviour
{
	void ConnectToPlaySertivce()
	{
		gameObject.SendMessage("PlayerConnectd");
	}
}
