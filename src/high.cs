using System;
using UnityEngine;

[Serializable]
public class high : MonoBehaviour
{
    [NonSerialized]
    public static int record;

    public virtual void Start()
    {
        // Cleared per scene so an earlier session's record doesn't trigger the refresh.
        record = 0;
        GetComponent<TextMesh>().text = "Highscore: " + PlayerPrefs.GetInt("high");
    }

    public virtual void Update()
    {
        if (PlayerPrefs.GetInt("high") < ScoreNew.points)
        {
            record = 1;
            PlayerPrefs.SetInt("high", ScoreNew.points);
        }
        // Refreshes only while paused (timeScale 0), with a life just lost and a record set
        // this session; otherwise the label keeps the best loaded at Start.
        if (Time.timeScale == 0 && ScoreNew.lost == 1 && record == 1)
            GetComponent<TextMesh>().text = "Highscore: " + PlayerPrefs.GetInt("high");
    }

    public virtual void Main()
    {
    }
}
