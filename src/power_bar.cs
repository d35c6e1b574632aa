/*
 * Shows a timer bar for the power charge. Start parks this bar and bar6 off screen at x 10 and
 * time3 at y -8. While Powern.power is set, Update brings them on screen and slides this bar down,
 * and at y -5.4 it clears the power and parks them again.
 */
using System;
using UnityEngine;

[System.Serializable]
public class power_bar : MonoBehaviour
{
    public float y;

    public virtual void Start() {
        transform.position = new Vector3(10, transform.position.y, transform.position.z);
        GameObject.Find("bar6").transform.position = new Vector3(10, GameObject.Find("bar6").transform.position.y, GameObject.Find("bar6").transform.position.z);
        GameObject.Find("time3").transform.position = new Vector3(GameObject.Find("time3").transform.position.x, -8, GameObject.Find("time3").transform.position.z);
    }
    
    public virtual void Update() {
        if (Powern.power != 0) {
            // y is read before this frame's move, so the check below sees the previous frame's
            // position.
            y = transform.position.y;
            transform.position = new Vector3(-1.41f, transform.position.y, transform.position.z);
            GameObject.Find("bar6").transform.position = new Vector3(-1.41f, GameObject.Find("bar6").transform.position.y, GameObject.Find("bar6").transform.position.z);
            GameObject.Find("time3").transform.position = new Vector3(GameObject.Find("time3").transform.position.x, -4.15f, GameObject.Find("time3").transform.position.z);
            // At 0.02 units per second, a bar starting from -4.67 takes 0.73 / 0.02 ≈ 36.5 seconds
            // to reach -5.4. deltaTime is 0 while timeScale is 0, so the bar holds during a pause.
            transform.position = new Vector3(transform.position.x, transform.position.y - 0.02f * Time.deltaTime, transform.position.z);
            if (y <= -5.4f) {
                Powern.power = 0;
                transform.position = new Vector3(10, transform.position.y, transform.position.z);
                // Restores the starting height so the next charge gets the full duration.
                transform.position = new Vector3(transform.position.x, -4.67f, transform.position.z);
                GameObject.Find("bar6").transform.position = new Vector3(10, GameObject.Find("bar6").transform.position.y, GameObject.Find("bar6").transform.position.z);
                GameObject.Find("time3").transform.position = new Vector3(GameObject.Find("time3").transform.position.x, -8, GameObject.Find("time3").transform.position.z);
            }
        }
    }
    
    public virtual void Main() {}
}
