/*
 * Intro screen: plays the object's audio at the saved effects volume, draws a centred 512x256 logo
 * with the gameversion label in the bottom-left corner, and after three seconds loads the Menu
 * scene.
 */
using System;
using System.Collections.Generic;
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

    static PlayIntroSound()
    {
        gameversion = "PlayIntroSound";
    }

    public virtual void Awake()
    {
        // Awake runs before Start, so the volume is set before Play; it takes whatever volumeFX
        // holds at that moment.
        audio.volume = GUISettingss.volumeFX;
    }

    public virtual void Start()
    {
        audio.Play();
        StartCoroutine(new WaitGenerator().GetEnumerator());
    }

    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(Screen.width / 2 - 256, Screen.height / 2 - 128, 512, 256), MyLogoHD);
        GUI.Label(new Rect(10, Screen.height - 30, 300, 20), gameversion, CustomText);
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

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            yield return new WaitForSeconds(3);
            Application.LoadLevel("Menu");
        }
    }
}
