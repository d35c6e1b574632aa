/*
 * Keeps this AudioSource muted when sound.on is 0 and at volume 0.04 otherwise. The volume is set
 * in Awake and rechecked each frame, so toggles take effect.
 */
using System;
using UnityEngine;

[System.Serializable]
public class on_off : MonoBehaviour
{
    public virtual void Awake() {
        if (sound.on == 0)
            this.audio.volume = 0;
        else
            this.audio.volume = 0.04f;
    }
    
    public virtual void Update() {
        if (sound.on == 0)
            this.audio.volume = 0;
        else
            this.audio.volume = 0.04f;
    }
    
    public virtual void Main() {}
}
