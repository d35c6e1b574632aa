/*
 * A button that pulses its scale in a loop through iTween from its first frame. A click punches
 * its scale, waits half a second and loads the menu scene.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour
{
    public int flag;

    public virtual void Start() {
        flag = 0;
    }
    
    public virtual void Update() {
        if (flag == 0) {
            iTween.PunchScale(gameObject, iTween.Hash("x", 0.05f, "y", 0.05f, "time", 1, "easeType", "easeInOutBack", "LoopType", "loop", "delay", 1));
            flag = 1;
        }
    }
    
    /// <summary>
    /// Unity runs an IEnumerator OnMouseDown as a coroutine, so the wait lets the punch play before
    /// the scene changes.
    /// </summary>
    public virtual IEnumerator OnMouseDown() {
        iTween.PunchScale(gameObject, iTween.Hash("x", 0.2f, "y", 0.2f));
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel("menu");
    }
    
    public virtual void Main() {}
}
