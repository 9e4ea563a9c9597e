using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GUIAbout : MonoBehaviour
{
    public GUIStyle CustomText;

    public GUIStyle TitleText;

    public Texture2D quabeTixLogo;

    public Texture2D GameLogo;

    public static object unlocked;

    private int seqstate;

    public GUISkin skinrest;

    public GUIAbout()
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

    /// <summary>
    /// This sequence yields WaitForSeconds, so each step is paced by game time.
    /// </summary>
    [Serializable]
    internal sealed class SequenceGenerator : GenericGenerator<WaitForSeconds>
    {
        internal GUIAbout self;

        public SequenceGenerator(GUIAbout self_) : base()
        {
        }
    }
}
