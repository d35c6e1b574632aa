/*
 * Keeps the running score and the shared fall speeds. Each unpaused frame before a loss adds 0.1
 * to score and raises speed and speed2 every 50 points, and once lost becomes 1 it plays its sound
 * once.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ScoreNew : MonoBehaviour
{
    [NonSerialized]
    public static float score;
    [NonSerialized]
    public static int points;

    public int d;

    public int flag;

    [NonSerialized]
    public static float speed;
    [NonSerialized]
    public static int lost;
    [NonSerialized]
    public static float speed2;

    public virtual void Start() {
        // Score resets only when no life has been lost yet, so it carries over between lives of
        // one run.
        if (lives.max == lives.currentlive)
            score = 0;
        flag = 0;
        lost = 0;
        this.GetComponent<TextMesh>().text = "Score: " + score;
        speed = 0.013f;
        speed2 = 0.033f;
    }
    
    public virtual void Update() {
        if (sound.on == 0)
            this.audio.volume = 0;
        else
            this.audio.volume = 1;
        // Adds 0.1 per frame, not per second, so the scoring rate follows the frame rate.
        if (Time.timeScale == 1 && lost == 0) {
            score += 0.1f;
            points = (int)score;
            this.GetComponent<TextMesh>().text = "Score: " + points;
            // Example: 120 points gives d = 120 / 50 + 1 = 3, so speed = 0.013 + 0.0018 = 0.0148.
            d = points / 50 + 1;
            speed = 0.013f + d * 0.0006f;
            speed2 = 0.033f + d * 0.0006f;
        }
        // The flag makes the sound play once when lost turns 1.
        if (lost == 1 && flag == 0) {
            flag = 1;
            this.audio.Play();
        }
    }
    
    public virtual void Main() {}
}
