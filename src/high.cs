using System;
using UnityEngine;

[Serializable]
public class high : MonoBehaviour
{
    [NonSerialized]
    public static int ap;

    public virtual void Start()
    {
        // Cleared per scene so an earlier session's record doesn't trigger the refresh.
        ap = 0;
        GetComponent<TextMesh>().text = "Highscore: " + PlayerPrefs.GetInt("high");
    }

    public virtual void Update()
    {
        if (PlayerPrefs.GetInt("high") < ScoreNew.t)
        {
            ap = 1;
            PlayerPrefs.SetInt("high", ScoreNew.t);
        }
        // Refreshes only while paused (timeScale 0), with the player still live and a record set
        // this session; otherwise the label keeps the best loaded at Start.
        if (Time.timeScale == 0 && ScoreNew.live == 1 && ap == 1)
            GetComponent<TextMesh>().text = "Highscore: " + PlayerPrefs.GetInt("high");
    }

    public virtual void Main()
    {
    }
}
