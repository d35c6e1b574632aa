// Stand-in for the iTween animation plug-in (no registry serves it). There is no renderer here, so
// PunchScale and FadeFrom animate nothing: each logs one tween event on the host's stream.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>The Hashtable of its name and value pairs.</summary>
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void PunchScale(GameObject target, Hashtable args) { Host.Emit("tween punch " + target.name); }

	public static void FadeFrom(GameObject target, Hashtable args) { Host.Emit("tween fade " + target.name); }
}
