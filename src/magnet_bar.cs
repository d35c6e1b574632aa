/*
 * Shows a timer bar for the magnet. Start parks this bar and bar2 off screen at x 5 and the time
 * object at y -8. While magnet.power is set, Update brings them on screen and slides this bar
 * down, and at y -5.4 it clears the power and parks them again.
 */
using System;
using UnityEngine;

[System.Serializable]
public class magnet_bar : MonoBehaviour
{
    public float y;

    public virtual void Start() {
        transform.position = new Vector3(5, transform.position.y, transform.position.z);
        GameObject.Find("bar2").transform.position = new Vector3(5, GameObject.Find("bar2").transform.position.y, GameObject.Find("bar2").transform.position.z);
        GameObject.Find("time").transform.position = new Vector3(GameObject.Find("time").transform.position.x, -8, GameObject.Find("time").transform.position.z);
    }
    
    public virtual void Update() {
        if (magnet.power != 0) {
            // y is read before this frame's move, so the check below sees the previous frame's
            // position.
            y = transform.position.y;
            transform.position = new Vector3(-2.09f, transform.position.y, transform.position.z);
            GameObject.Find("bar2").transform.position = new Vector3(-2.09f, GameObject.Find("bar2").transform.position.y, GameObject.Find("bar2").transform.position.z);
            GameObject.Find("time").transform.position = new Vector3(GameObject.Find("time").transform.position.x, -4.15f, GameObject.Find("time").transform.position.z);
            // At 0.03 units per second, a bar starting from -4.67 needs (5.4 - 4.67) / 0.03 ≈ 24
            // seconds to reach -5.4. deltaTime is 0 while timeScale is 0, so the bar holds during
            // a pause.
            transform.position = new Vector3(transform.position.x, transform.position.y - 0.03f * Time.deltaTime, transform.position.z);
            if (y <= -5.4f) {
                magnet.power = 0;
                transform.position = new Vector3(5, transform.position.y, transform.position.z);
                // Restores the starting height so the next magnet gets the full duration.
                transform.position = new Vector3(transform.position.x, -4.67f, transform.position.z);
                GameObject.Find("bar2").transform.position = new Vector3(5, GameObject.Find("bar2").transform.position.y, GameObject.Find("bar2").transform.position.z);
                GameObject.Find("time").transform.position = new Vector3(GameObject.Find("time").transform.position.x, -8, GameObject.Find("time").transform.position.z);
            }
        }
    }
    
    public virtual void Main() {}
}
