/*
 * Holds the static life counters shared with obs, Handle and ScoreNew. Awake starts a new set of
 * lives when none remain and removes the damage icons beyond the current count.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lives : MonoBehaviour
{
    [NonSerialized]
    public static int currentlive;
    [NonSerialized]
    public static int max;

    [NonSerialized]
    public static int newgame = 1;
    [NonSerialized]
    public static int col;

    public int i;

    public virtual void Awake() {
        if (currentlive <= 0) {
            // With two or more stored extra lives, two are used for 4 lives. Otherwise all are
            // used, so 1 stored gives 3 lives and none gives 2.
            if (PlayerPrefs.GetInt("life") >= 2) {
                currentlive = 4;
                max = currentlive;
                PlayerPrefs.SetInt("life", PlayerPrefs.GetInt("life") - 2);
            }
            else {
                currentlive = PlayerPrefs.GetInt("life") + 2;
                PlayerPrefs.SetInt("life", 0);
                max = currentlive;
            }
        }
        // With 3 lives, only i = 3 passes the test, so damage3 is destroyed and damage0 to damage2
        // stay.
        for (i = 3; i > currentlive - 1; --i) {
            Destroy(GameObject.Find("damage" + i));
        }
    }
    
    public virtual void Update() {}
    
    public virtual void Main() {}
}
