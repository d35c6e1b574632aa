/*
 * Spawns obstacles every three seconds from one second after Start, storing each one's column in
 * the static x. On a collision it waits a second and then decides whether the balloon lost a life.
 * A lost life pauses the game and removes a damage icon, and at zero lives the stored first-run
 * markers are cleared.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class obs : MonoBehaviour
{
    [NonSerialized]
    public static int x;

    public int i;
    public int y;
    public int flag;

    public GameObject[] Obstacle;

    public virtual void Awake() {
        flag = 0;
    }

    public virtual void Start() {
        InvokeRepeating("Obs", 1, 3);
    }
    
    public virtual void Obs() {
        i = UnityEngine.Random.Range(0, Obstacle.Length);
        // The cast truncates toward zero, so -0.7 gives 0 and 2.9 gives 2. Columns are 0, 1 or 2
        // except at the exact ends -1 and 3.
        x = (int)UnityEngine.Random.Range(-1f, 3f);
        Instantiate(Obstacle[i],
                    new Vector3(x, 6, -11.55985f),
                    Quaternion.Euler(new Vector3(0, 0, 90)));
    }

    public virtual IEnumerator OnCollisionEnter(Collision collision) {
        yield return new WaitForSeconds(1);
        // x holds the latest spawn's column. A hit counts only if it matches lives.col and the
        // contact was not a coin pickup.
        if (x == lives.col && coin.point != 1) {
            if (flag == 0) {
                flag = 1;
                lives.currentlive--;
                ScoreNew.lost = 1;
                // Setting timeScale to 0 pauses the game. flag keeps this instance from taking
                // more than one life.
                Time.timeScale = 0;
                if (lives.currentlive == 0) {
                    Destroy(GameObject.Find("damage0"));
                    // Clearing first and first3 makes Powern and magnet grant a starting charge
                    // again on their next Awake.
                    PlayerPrefs.SetInt("first", 0);
                    PlayerPrefs.SetInt("first3", 0);
                    PlayerPrefs.SetInt("first4", 0);
                    PlayerPrefs.SetInt("powern", 0);
                    PlayerPrefs.SetInt("bmagnet", 0);
                    PlayerPrefs.SetInt("shieldd", 0);
                    PlayerPrefs.SetInt("liven", 0);
                    lives.newgame = 1;
                }
                else
                    Destroy(GameObject.Find("damage" + lives.currentlive));
                yield return new WaitForSeconds(0.1f);
            }
        }
        // Resets the coin flag after every collision, whether or not a life was lost.
        coin.point = 0;
    }
    
    public virtual void Main() {}
}
