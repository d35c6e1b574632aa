/*
 * Manages the stored power charge count in PlayerPrefs. Awake grants one charge on first run and
 * shows the count, and a click spends a charge and sets the static power flag that power_bar
 * watches and later clears.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Powern : MonoBehaviour
{
    [NonSerialized]
    public static int power;

    public float time;

    public virtual void Awake() {
        time = 0;
        power = 0;
        // The first key marks a first run. obs clears it at game over, so the next Awake resets
        // the count to one.
        if (PlayerPrefs.GetInt("first") != 1) {
            PlayerPrefs.SetInt("power", 1);
            PlayerPrefs.SetInt("first", 1);
        }
        this.GetComponent<TextMesh>().text = string.Empty + PlayerPrefs.GetInt("power");
        transform.parent.position = new Vector3(1.06f, transform.parent.position.y, transform.parent.position.z);
    }
    
    public virtual void OnMouseDown() {
        iTween.PunchScale(transform.parent.gameObject, iTween.Hash("x", 0.2f, "y", 0.2f));
        // A charge is spent only if one is left, none is active and the game is not paused.
        if (PlayerPrefs.GetInt("power") > 0 && power == 0 && Time.timeScale == 1) {
            PlayerPrefs.SetInt("power", PlayerPrefs.GetInt("power") - 1);
            this.GetComponent<TextMesh>().text = string.Empty + PlayerPrefs.GetInt("power");
            power = 1;
        }
    }
    
    public virtual void Main() {}
}
