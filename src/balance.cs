/*
 * Each frame shows the stored coin count on this object's TextMesh.
 */
using System;
using UnityEngine;

[System.Serializable]
public class balance : MonoBehaviour
{
    public virtual void Start() {}
    
    public virtual void Update() {
        this.GetComponent<TextMesh>().text = ": " + PlayerPrefs.GetInt("coin") + " ";
    }
    
    public virtual void Main() {}
}
