/*
 * About screen: a coroutine steps seqstate from 0 to 1 to 2, three seconds apart. OnGUI reads it
 * every frame and draws the first logo, then the game logo, then the credits, which stay. The Back
 * button is drawn in every stage and returns to the Menu scene.
 */
using System;
using System.Collections.Generic;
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
        StartCoroutine(new SequenceGenerator(this).GetEnumerator());
    }

    public virtual void OnGUI()
    {
        GUI.skin = skinrest;
        // Centres a 512x256 rect: on a 1024x768 screen its corner is at (256, 256).
        Rect logoRect = new Rect(Screen.width / 2 - 256, Screen.height / 2 - 128, 512, 256);
        if (seqstate == 0)
        {
            GUI.DrawTexture(logoRect, quabeTixLogo);
        }
        else if (seqstate == 1)
        {
            GUI.DrawTexture(logoRect, GameLogo);
        }
        else
        {
            GUI.Label(new Rect(Screen.width / 2 - 200, 100, 400, 50), "Credits", TitleText);
            GUI.Label(new Rect(Screen.width / 2 - 200, 170, 400, 300), "Design, code, art and sound: the trials team", CustomText);
        }
        if (GUI.Button(new Rect(Screen.width - 170, Screen.height - 70, 150, 50), "Back"))
        {
            Application.LoadLevel("Menu");
        }
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class SequenceGenerator : GenericGenerator<WaitForSeconds>
    {
        internal GUIAbout self;

        public SequenceGenerator(GUIAbout self_) : base()
        {
            self = self_;
        }

        /// <summary>
        /// Runs as a Unity coroutine: each WaitForSeconds(3) resumes it three seconds later, so the
        /// sequence reaches state 2 after six seconds and stops there.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            self.seqstate = 0;
            yield return new WaitForSeconds(3);
            self.seqstate = 1;
            yield return new WaitForSeconds(3);
            self.seqstate = 2;
        }
    }
}
