/*
 * Store buttons, where the object's name picks the item sold. Update shows the stored count of
 * that item on a named child TextMesh. A click spends coins from PlayerPrefs and adds one to the
 * item's count.
 */
using System;
using UnityEngine;

[System.Serializable]
public class buy : MonoBehaviour
{
    public virtual void Start() {}
    
    /// <summary>
    /// Each branch needs a child named after the item, such as shieldremain under shieldbuy. magbuy
    /// shows the boost count.
    /// </summary>
    public virtual void Update() {
        if (transform.name == "shieldbuy")
            this.transform.FindChild("shieldremain").transform.gameObject.GetComponent<TextMesh>().text = "Remain: " + PlayerPrefs.GetInt("shield");
        else if (transform.name == "powerbuy")
            this.transform.FindChild("powerremain").transform.gameObject.GetComponent<TextMesh>().text = "Remain: " + PlayerPrefs.GetInt("power");
        else if (transform.name == "magbuy")
            this.transform.FindChild("magremain").transform.gameObject.GetComponent<TextMesh>().text = "Remain: " + PlayerPrefs.GetInt("boost");
        else if (transform.name == "lifebuy")
            this.transform.FindChild("liferemain").transform.gameObject.GetComponent<TextMesh>().text = "Remain: " + PlayerPrefs.GetInt("life");
    }
    
    /// <summary>
    /// Prices are 150 coins for shield and magnet and 200 for power and life. With 170 coins, a
    /// shieldbuy click leaves 20 and adds one shield, while a powerbuy click does nothing because
    /// 170 is below 200.
    /// </summary>
    public virtual void OnMouseDown() {
        if (transform.name == "shieldbuy" && PlayerPrefs.GetInt("coin") >= 150) {
            PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 150);
            PlayerPrefs.SetInt("shield", PlayerPrefs.GetInt("shield") + 1);
        }
        if (transform.name == "powerbuy" && PlayerPrefs.GetInt("coin") >= 200) {
            PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 200);
            PlayerPrefs.SetInt("power", PlayerPrefs.GetInt("power") + 1);
        }
        if (transform.name == "magbuy" && PlayerPrefs.GetInt("coin") >= 150) {
            PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 150);
            PlayerPrefs.SetInt("boost", PlayerPrefs.GetInt("boost") + 1);
        }
        if (transform.name == "lifebuy" && PlayerPrefs.GetInt("coin") >= 200) {
            PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - 200);
            PlayerPrefs.SetInt("life", PlayerPrefs.GetInt("life") + 1);
        }
    }
    
    public virtual void Main() {}
}
