/*
 * Clicking this object selects arrow-key controls by setting the static key to 1, then loads the
 * game scene.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Keyboard : MonoBehaviour
{
    [NonSerialized]
    public static int key;
    
    public virtual void Start() {
        key = 0;
    }

    public virtual void OnMouseDown() {
        key = 1;
        Application.LoadLevel("game");
    }
    
    public virtual void Main() {}
}
