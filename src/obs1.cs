/*
 * Every three seconds, from one second after Start, rolls a 1-in-4 chance, since Range(1, 5) picks
 * 1 to 4. On a hit it spawns a vertical line of 4 to 6 coins one unit apart at a whole x from -2
 * to 1, starting 16 units above this object.
 */
using UnityEngine;

[System.Serializable]
public class obs1 : MonoBehaviour
{
    public Transform coin;

    public int i;
    public int j;
    public float x;
    public float y;

    public virtual void Start() {
        InvokeRepeating("Obs", 1, 3);
    }
    
    public virtual void Update() {}

    public virtual void Obs() {
        y = transform.position.y + 15;
        if (UnityEngine.Random.Range(1, 5) == 3) {
            var count = UnityEngine.Random.Range(4, 7);
            x = UnityEngine.Random.Range(-2, 2);
            for (j = 1; j <= count; ++j) {
                y += 1;
                Instantiate(coin,
                            new Vector3(x, y, -11.53f),
                            coin.rotation);
            }
        }
    }
    
    public virtual void Main() {}
}
