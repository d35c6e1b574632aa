/*
 * Quits the application when clicked. Once its y equals exactly 3.8, it starts a looping iTween
 * punch-scale pulse, and flag makes that happen only once.
 */
using System;
using UnityEngine;

[System.Serializable]
public class exit : MonoBehaviour
{
    public int flag;

    public virtual void Start() {
        flag = 0;
    }
    
    public virtual void Update() {
        if (transform.position.y == 3.8f && flag == 0) {
            iTween.PunchScale(gameObject, iTween.Hash("x", 0.05f, "y", 0.05f, "time", 1, "easeType", "easeInOutBack", "LoopType", "loop", "delay", 1.3f));
            flag = 1;
        }
    }
    
    public virtual void OnMouseDown() {
        Application.Quit();
    }
    
    public virtual void Main() {}
}
