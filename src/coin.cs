/*
 * Moves a coin down with the game speed, or toward the object named player while a magnet is
 * active, and destroys it below y -8. On any collision it adds one stored coin and five score, and
 * sets the static point flag that obs reads.
 */
using System;
using UnityEngine;

[System.Serializable]
public class coin : MonoBehaviour
{
    [NonSerialized]
    public static int point;

    public GameObject player;

    public virtual void Awake() {
        player = GameObject.Find("player");
    }
    
    public virtual void Update() {
        if (transform.position.y <= -8)
            Destroy(gameObject);
        // A magnet pulls only coins at or below y 1.3, and only while lost is not 1.
        if (magnet.power != 0 && transform.position.y <= 1.3f && ScoreNew.lost != 1) {
            transform.position = new Vector3(
                Mathf.Lerp(transform.position.x, player.transform.position.x, 8 * Time.deltaTime),
                Mathf.Lerp(transform.position.y, player.transform.position.y, 8 * Time.deltaTime),
                Mathf.Lerp(transform.position.z, player.transform.position.z, 8 * Time.deltaTime));
        }
        else {
            // Falls at 50 × (speed + 0.05) units per second, which at the starting speed of 0.013
            // is 3.15 units per second.
            transform.position = new Vector3(
                transform.position.x,
                Mathf.Lerp(transform.position.y, transform.position.y - 50, (ScoreNew.speed + 0.05f) * Time.deltaTime),
                -11.68939f);
        }
    }
    
    public virtual void OnCollisionEnter(Collision collision) {
        PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") + 1);
        // obs skips the life loss while point is 1 and then resets it to 0.
        point = 1;
        ScoreNew.score += 5;
        Destroy(gameObject);
    }
    
    public virtual void Main() {}
}
