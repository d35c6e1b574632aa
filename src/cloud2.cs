/*
 * Drifts a cloud down at depth -12 by 50 × 0.038 = 1.9 units per second, and destroys it once y
 * reaches -8 or below.
 */
using System;
using UnityEngine;

[System.Serializable]
public class cloud2 : MonoBehaviour
{
    public virtual void Start() {}
    
    public virtual void Update() {
        transform.position = new Vector3(
            transform.position.x,
            Mathf.Lerp(transform.position.y, transform.position.y - 50, 0.038f * Time.deltaTime),
            -12);
        if (transform.position.y <= -8)
            Destroy(gameObject);
    }
    
    public virtual void Main() {}
}
