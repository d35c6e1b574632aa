/*
 * Store page button. When its y equals 0.65 it starts a looping iTween pulse once, and a click
 * punches its scale, waits half a second and loads store2.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class next : MonoBehaviour
{
    public int flag;

    public virtual void Start() {
        flag = 0;
    }
    
    public virtual void Update() {
        if (transform.position.y == 0.65f && flag == 0) {
            iTween.PunchScale(gameObject, iTween.Hash("x", 0.1f, "y", 0.1f, "time", 1, "easeType", "easeInOutBack", "LoopType", "loop", "delay", 1));
            flag = 1;
        }
    }
    
    /// <summary>
    /// Unity runs this IEnumerator handler as a coroutine, so the punch shows before the scene
    /// loads.
    /// </summary>
    public virtual IEnumerator OnMouseDown() {
        iTween.PunchScale(gameObject, iTween.Hash("x", 0.2f, "y", 0.2f));
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel("store2");
    }
    
    public virtual void Main() {}
}
