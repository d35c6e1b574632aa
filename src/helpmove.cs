/*
 * While the game is unpaused, scrolls this object down at x 2.93 and depth -18 by 1.25 units per
 * second. It wraps back to y 9 once it reaches -9.
 */
using System;
using UnityEngine;

[System.Serializable]
public class helpmove : MonoBehaviour
{
    public virtual void Start() {}
    
    public virtual void Update() {
        if (Time.timeScale == 1) {
            if (transform.position.y <= -9)
                transform.position = new Vector3(transform.position.x, 9, transform.position.z);
            transform.position = new Vector3(2.93f, Mathf.Lerp(transform.position.y, transform.position.y - 50, 0.025f * Time.deltaTime), -18);
        }
    }
    
    public virtual void Main() {}
}
