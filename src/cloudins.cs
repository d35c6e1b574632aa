/*
 * Starting one second after Start and then every two seconds, spawns a random prefab from Cloudins
 * at a random x between -1.3 and 0.5. Each cloud appears at this object's height and depth -12,
 * rotated 90 degrees about z.
 */
using System;
using UnityEngine;

[System.Serializable]
public class cloudins : MonoBehaviour
{
    public float x;

    public int i;

    public GameObject[] Cloudins;

    public virtual void Start() {
        InvokeRepeating("Cloud", 1, 2);
    }
    
    public virtual void Update() {}

    public virtual void Cloud() {
        i = UnityEngine.Random.Range(0, Cloudins.Length);
        x = UnityEngine.Random.Range(-1.3f, 0.5f);
        Instantiate(Cloudins[i],
                    new Vector3(x, transform.position.y, -12),
                    Quaternion.Euler(new Vector3(0, 0, 90)));
    }
    
    public virtual void Main() {}
}
