using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class PlayIntroSound : MonoBehaviour
{
    public GUIStyle CustomText;

    public Texture2D MyLogoHD;

    public static string gameversion;

    public PlayIntroSound()
    {
    }

    /// <summary>
    /// This is assigned once per run. Other code can read the static value without an instance.
    /// </summary>
    static PlayIntroSound()
    {
        gameversion = "PlayIntroSound";
    }

    public virtual void Awake()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void OnGUI()
    {
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class WaitGenerator : GenericGenerator<WaitForSeconds>
    {
        public WaitGenerator() : base()
        {
        }
    }
}
