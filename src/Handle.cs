/*
 * Moves the balloon one unit left or right per arrow key press or screen tap, keeps its x between
 * -2 and 2, and publishes its column to lives.col for obstacle checks.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Handle : MonoBehaviour
{
    [NonSerialized]
    public static float time;

    public Transform balloon;

    public int flag;
    
    public virtual void Start() {
        time = 0;
        flag = 0;
    }

    public virtual void Update() {
        // Taps count only when Mouse.mouse is 1 and arrow keys only when Keyboard.key is 1. The
        // side of the screen that was tapped picks the direction.
        bool press = Mouse.mouse == 1 && Input.GetMouseButtonDown(0);
        bool left = (Keyboard.key == 1 && Input.GetKeyDown(KeyCode.LeftArrow)) || (press && Input.mousePosition.x < Screen.width / 2);
        bool right = (Keyboard.key == 1 && Input.GetKeyDown(KeyCode.RightArrow)) || (press && Input.mousePosition.x >= Screen.width / 2);
        float x = balloon.position.x;
        if (left && x > -2)
            x -= 1;
        if (right && x < 2)
            x += 1;
        balloon.position = new Vector3(x, balloon.position.y, balloon.position.z);
        // Stores the column as an int so obs can compare it with its spawn column.
        lives.col = (int)x;
    }
    
    public virtual void Main() {}
}
