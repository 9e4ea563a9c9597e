/*
 * Main menu: OnGUI draws Play, Editor, Settings and About buttons along the bottom of the screen,
 * or only a Loading label once a load has begun. Play and Editor set the static gotoGame flag and
 * start a coroutine that goes to the Loading scene, whose script reads the flag to pick Game or
 * Editor. The settings kept in GUISettingss statics are written to PlayerPrefs on Escape, which
 * also quits, on application quit and on pause.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GUINavegation : MonoBehaviour
{
    public GUISkin skinleft;

    public GUISkin skincenter;

    public GUISkin skinright;

    public GUISkin skinalone;

    private bool loading;

    public static bool gotoGame;

    public GUINavegation()
    {
    }

    static GUINavegation()
    {
        gotoGame = false;
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SaveVars();
            Application.Quit();
        }
    }

    public virtual void OnGUI()
    {
        if (loading)
        {
            GUI.skin = skinalone;
            GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 15, 200, 30), "Loading...");
            return;
        }
        // Buttons are 150 wide and the first starts at centre minus 300, so the four sit edge to
        // edge across 600 pixels centred on the screen, 80 pixels above the bottom.
        float top = Screen.height - 80;
        GUI.skin = skinleft;
        // GUI.Button comes first in the condition, so the button is always drawn; Play acts only
        // when LockControl has run its check and found the selected track unlocked.
        if (GUI.Button(new Rect(Screen.width / 2 - 300, top, 150, 50), "Play") && LockControl.checkflag && LockControl.check)
        {
            gotoGame = true;
            StartCoroutine(new LoadGameGenerator(this).GetEnumerator());
        }
        GUI.skin = skincenter;
        if (GUI.Button(new Rect(Screen.width / 2 - 150, top, 150, 50), "Editor"))
        {
            gotoGame = false;
            StartCoroutine(new LoadGameGenerator(this).GetEnumerator());
        }
        if (GUI.Button(new Rect(Screen.width / 2, top, 150, 50), "Settings"))
        {
            Application.LoadLevel("Settings");
        }
        GUI.skin = skinright;
        if (GUI.Button(new Rect(Screen.width / 2 + 150, top, 150, 50), "About"))
        {
            Application.LoadLevel("About");
        }
        if (LockControl.checkflag && !LockControl.check)
        {
            GUI.Label(new Rect(Screen.width / 2 - 300, top - 30, 300, 30), "Track locked");
        }
    }

    public virtual void OnApplicationQuit()
    {
        SaveVars();
    }

    public virtual void OnApplicationPause()
    {
        SaveVars();
    }

    public virtual void SaveVars()
    {
        PlayerPrefs.SetFloat("volumeFX", GUISettingss.volumeFX);
        PlayerPrefs.SetFloat("volumeBG", GUISettingss.volumeBG);
        PlayerPrefs.SetInt("difficulty", GUISettingss.difficulty);
        PlayerPrefs.SetInt("gender", GUISettingss.gender);
        PlayerPrefs.SetInt("riderStyle", GUISettingss.riderStyle);
        PlayerPrefs.SetInt("font", GUISettingss.selectionFont);
        PlayerPrefs.SetInt("language", GUISettingss.selectionLanguage);
        // PlayerPrefs has no bool type, so flags are stored as 1 or 0.
        PlayerPrefs.SetInt("invertControls", GUISettingss.invertControls ? 1 : 0);
        PlayerPrefs.SetInt("showControls", GUISettingss.showControls ? 1 : 0);
        PlayerPrefs.SetInt("showInstructions", GUISettingss.showInstructions ? 1 : 0);
        PlayerPrefs.SetInt("fastRender", GUISettingss.fastRender ? 1 : 0);
        PlayerPrefs.SetString("trackName", GUISettingss.trackName);
        PlayerPrefs.SetInt("trackType", GUISettingss.trackType);
        PlayerPrefs.Save();
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class LoadGameGenerator : GenericGenerator<object>
    {
        internal GUINavegation self;

        public LoadGameGenerator(GUINavegation self_) : base()
        {
            self = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            // Setting loading and yielding one frame lets a frame render with only the Loading
            // label before the scene change.
            self.loading = true;
            yield return null;
            Application.LoadLevel("Loading");
        }
    }
}
