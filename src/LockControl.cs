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

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
