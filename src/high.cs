using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class high : MonoBehaviour
{
    [NonSerialized]
    public static int ap;

    public virtual void Start()
    {
        // Cleared per scene so an earlier session's record doesn't trigger the refresh.
        ap = 0;
        ((TextMesh) GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("Highscore: ", (object) PlayerPrefs.GetInt("high"));
    }

    public virtual void Update()
    {
        if (PlayerPrefs.GetInt("high") < ScoreNew.t)
        {
            ap = 1;
            // Casts ScoreNew.t to int before saving, since PlayerPrefs stores ints.
            PlayerPrefs.SetInt("high", (int)(ScoreNew.t));
        }
        // Refreshes only while paused (timeScale 0), with the player still live and a record set
        // this session; otherwise the label keeps the best loaded at Start.
        if (Time.timeScale == 0 && ScoreNew.live == 1 && ap == 1)
            ((TextMesh) GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("Highscore: ", (object) PlayerPrefs.GetInt("high"));
    }

    public virtual void Main()
    {
    }
}
