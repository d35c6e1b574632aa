using System;
using UnityEngine;

[System.Serializable]
public class Hnadle : MonoBehaviour
{
    [NonSerialized]
    public static float time;

    public Transform balloon;

    public int flag;
    
    /// <summary>
    /// The timer and flag reset on every scene load.
    /// </summary>
    public virtual void Start() {
        time = 0;
        flag = 0;
    }
    
    public virtual void Main() {}
}
