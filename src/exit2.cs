/*
 * Quits the application when this object is clicked.
 */
using System;
using UnityEngine;

[System.Serializable]
public class exit2 : MonoBehaviour
{
    public virtual void Start() {}
    
    public virtual void Update() {}
    
    public virtual void OnMouseDown() {
        Application.Quit();
    }
    
    public virtual void Main() {}
}
