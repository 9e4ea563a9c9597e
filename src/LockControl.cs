using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class LockControl : MonoBehaviour
{
    /// <summary>
    /// These are static flags shared by every LockControl instance.
    /// </summary>
    public static bool check;

    public static bool checkflag;

    public LockControl()
    {
    }

    /// <summary>
    /// The menu comes before any settings screen, so the saved settings are read here when nothing
    /// has read them yet.
    /// </summary>
    public virtual void Start()
    {
        if (GUISettingss.trackTimeList == null)
        {
            GUISettingss settings = gameObject.AddComponent<GUISettingss>();
            settings.enabled = false;
            StartCoroutine(new GUISettingss.StartGenerator(settings).GetEnumerator());
        }
    }

    /// <summary>
    /// An official track is playable when it is the first one or the one before it has a best time.
    /// </summary>
    public virtual void Update()
    {
        check = GUISettingss.trackType != 0 || GUISettingss.listIndex == 0;
        foreach (string entry in GUISettingss.trackTimeList)
        {
            check = check || entry.Split(';')[0] == GUISettingss.trackList[GUISettingss.listIndex - 1];
        }
        checkflag = true;
    }

    public virtual void Main()
    {
    }
}
