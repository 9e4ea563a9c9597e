/*
 * Drives game scenes through the GameTest helpers (loading a scene, stepping frames, clicking
 * buttons, holding keys), then checks the loaded scene, drawn controls, files under
 * persistentDataPath and the quit flag.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void StartUpReachesTheMenuAndCopiesTheBundledTracksOnce()
    {
        Load("Splash");
        // Loading Splash leaves Intro as the loaded scene at once, and Menu only after 200 frames.
        Assert.Equal("Intro", Application.loadedLevelName);
        Frames(200);
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Contains("Button [212,688,150,50] Play", Drawn);
        var first = Path.Combine(Application.persistentDataPath, "Tracks", "Track1.txt");
        Assert.StartsWith("Trials Team;1;2;300", File.ReadAllText(first));
        // Deleting the copied track and loading Splash again must not restore it, so the copy is
        // made only once.
        File.Delete(first);
        Load("Splash");
        Assert.False(File.Exists(first));
    }

    [Fact]
    public void MenuButtonsLeadToTheirScenes()
    {
        foreach (var (button, scene) in new[] { ("Play", "Game"), ("Editor", "Editor"), ("Settings", "Settings"), ("About", "About") })
        {
            // The menu is reloaded on each pass so every click starts from the same scene.
            Load("Menu");
            Click(button);
            Frames(3);
            Assert.Equal(scene, Application.loadedLevelName);
        }
    }

    [Fact]
    public void EscapeInTheMenuSavesTheSettingsAndQuits()
    {
        Load("Menu");
        // Setting difficulty to 2 beforehand shows that the current value is saved.
        GUISettingss.difficulty = 2;
        Input.Hold(KeyCode.Escape, 1);
        Frames(1);
        Assert.True(Player.quit);
        var saved = File.ReadAllText(Path.Combine(Application.persistentDataPath, "prefs.txt"));
        foreach (var key in new[] { "volumeFX", "volumeBG", "gender", "riderStyle", "font", "language", "invertControls", "showControls", "showInstructions", "fastRender", "trackName", "trackType" })
            Assert.Contains(key + "\t", saved);
        Assert.Contains("difficulty\t2", saved);
    }

    [Fact]
    public void FpsShowsTheFrameRate()
    {
        Load("Menu");
        Frames(30);
        // After 30 frames the Menu object's text holds the rate with two decimals.
        Assert.Equal("50.00", GameObject.Find("Menu").GetComponent<GUIText>().text);
    }
}
