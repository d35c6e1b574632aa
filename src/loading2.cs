/*
 * Requests the game2 scene every frame, so it loads right after this scene starts.
 */
using System;
using UnityEngine;

[System.Serializable]
public class loading2 : MonoBehaviour
{
    public virtual void Start() {}
    
    public virtual void Update() {
        Application.LoadLevel("game2");
    }
    
    public virtual void Main() {}
}
