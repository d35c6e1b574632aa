/*
 * Clicking this object selects tap controls by setting the static mouse flag to 1, then loads the
 * game scene.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Mouse : MonoBehaviour
{
    [NonSerialized]
    public static int mouse;

    public virtual void Start() {
        mouse = 0;
    }

    public virtual void OnMouseDown() {
        mouse = 1;
        Application.LoadLevel("game");
    }
    
    public virtual void Main() {}
}
