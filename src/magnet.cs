/*
 * Manages the stored magnet (boost) count. Awake grants one on first run and shows the count, and
 * a click spends one and sets the static power flag that coin and magnet_bar read.
 */
using System;
using UnityEngine;

[System.Serializable]
public class magnet : MonoBehaviour
{
    [NonSerialized]
    public static int power;

    public float time;

    public virtual void Awake() {
        time = 0;
        power = 0;
        // first3 marks a first run. obs clears it at game over, so the count resets to one on the
        // next Awake.
        if (PlayerPrefs.GetInt("first3") != 1) {
            PlayerPrefs.SetInt("boost", 1);
            PlayerPrefs.SetInt("first3", 1);
        }
        this.GetComponent<TextMesh>().text = string.Empty + PlayerPrefs.GetInt("boost");
        transform.parent.position = new Vector3(-1.61f, transform.parent.position.y, transform.parent.position.z);
    }
    
    public virtual void OnMouseDown() {
        iTween.PunchScale(transform.parent.gameObject, iTween.Hash("x", 0.2f, "y", 0.2f));
        // A boost is spent only if one remains, no magnet is active and the game is unpaused.
        if (PlayerPrefs.GetInt("boost") > 0 && power == 0 && Time.timeScale == 1) {
            PlayerPrefs.SetInt("boost", PlayerPrefs.GetInt("boost") - 1);
            this.GetComponent<TextMesh>().text = string.Empty + PlayerPrefs.GetInt("boost");
            power = 1;
        }
    }
    
    public virtual void Main() {}
}
