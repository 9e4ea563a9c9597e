/*
 * These tests drive the Settings, Menu and About scenes through the stub player loop and check the
 * GUI lines they draw and the static settings that GUISettingss ends up holding. Splash is loaded
 * first so that its component gets the track files. GameTest gives each test a fresh data folder
 * and freshly reset statics, and the tests run one at a time because they share that static state.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SettingsTests : GameTest
{
    public SettingsTests()
    {
        Load("Splash");
    }

    [Fact]
    public void SettingsListTheOfficialTracksAndTheSelectedOnesFigures()
    {
        Load("Settings");
        Assert.Contains("Button [60,70,360,40] Track1\nButton [60,115,360,40] Track2\nButton [60,160,360,40] Track3", Drawn);
        Assert.Contains("Author: Trials Team\nLabel [770,50,250,30] Terrain: Path\nLabel [770,80,250,30] Elements: 2 (static 2, dynamic 0)", Drawn);
        Click(">");
        Assert.Contains("Elements: 3 (static 2, dynamic 1)", Drawn);
        Click("Track3");
        Assert.Equal("Track3", GUISettingss.trackName);
        Assert.Contains("Terrain: Wood", Drawn);
    }

    [Fact]
    public void ListsFollowTheTrackTypeAndFallBackToTheFirstTrack()
    {
        var custom = Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "Custom")).FullName;
        File.WriteAllText(Path.Combine(custom, "Mine.txt"), "Me;0;120\n7;1;2;0\n8;3;2;0\nL;0;0;5;1\n");
        // A name that is not in the list is expected to fall back to the first track.
        GUISettingss.trackName = "Unknown";
        Load("Settings");
        Assert.Equal("Track1", GUISettingss.trackName);
        Click("Custom");
        Assert.Equal(new[] { "Mine" }, GUISettingss.trackList);
        Assert.Contains("Author: Me", Drawn);
        Assert.Contains("Elements: 2 (static 2, dynamic 0)", Drawn);
        Click("Online");
        Assert.Empty(GUISettingss.trackList);
        Assert.Equal("", GUISettingss.trackName);
    }

    [Fact]
    public void ATrackUnlocksWhenTheOneBeforeHasABestTimeAndResetLocksItAgain()
    {
        Load("Settings");
        Click("Track2");
        Assert.Contains("Locked", Drawn);
        Click("Back");
        Click("Play");
        Frames(3);
        Assert.Equal("Menu", Application.loadedLevelName);
        // Best times are stored as "name;seconds". A best time for Track1 is expected to unlock
        // Track2 and to draw the checked texture at x = 425, just past Track1's button, which
        // spans 60 to 420.
        PlayerPrefs.SetString("times", "Track1;42.5");
        Load("Settings");
        Assert.DoesNotContain("Locked", Drawn);
        Assert.Contains("Texture [425,70,35,35] checked", Drawn);
        Click("Track1");
        Click("Reset");
        Assert.Empty(GUISettingss.trackTimeList);
        Click("Track2");
        Assert.Contains("Locked", Drawn);
    }

    [Fact]
    public void ChangedSettingsSurviveARestart()
    {
        Load("Settings");
        foreach (var choice in new[] { "Hard", "Female", "Style 3", "Large", "Spanish", "Invert controls", "Fast render", "Track2" })
            Click(choice);
        // The y value is written as 768 - 530 because Input.mousePosition counts up from the
        // bottom and HorizontalSlider flips it back to GUI row 530; the slider there is expected
        // to set volumeFX to 0.25.
        Press(170 + 75, 768 - 530);
        Click("Back");
        // Hold at frame F covers the frames from F+1 up to but not including F+2, so the single
        // frame stepped next sees both GetKey and GetKeyDown as true.
        Input.Hold(KeyCode.Escape, 1);
        Frames(1);
        // The trailing slash makes the path string differ from the one PlayerPrefs last read, so
        // the prefs are loaded again from the file, while Path.Combine still names the same
        // prefs.txt.
        Restart(Application.persistentDataPath + "/");
        Load("Menu");
        Assert.Equal((2, 1, 2, 2, 1), (GUISettingss.difficulty, GUISettingss.gender, GUISettingss.riderStyle, GUISettingss.selectionFont, GUISettingss.selectionLanguage));
        Assert.True(GUISettingss.invertControls && GUISettingss.fastRender && !GUISettingss.showControls);
        Assert.Equal(0.25f, GUISettingss.volumeFX, 2);
        Assert.Equal((1, "Track2"), (GUISettingss.listIndex, GUISettingss.trackName));
        Assert.Equal("Style3", GameObject.Find("Rider0").GetComponent<Renderer>().material.mainTexture.name);
    }

    [Fact]
    public void ClickingARiderChoosesItAndSpinsItToTheFront()
    {
        GUISettingss.gender = 0;
        Load("Menu");
        // With the camera at z = -10 and a 60° field of view, f = 384 / tan 30° ≈ 665. So x = 612
        // aims (612 - 512) / 665 ≈ 0.15 sideways per unit of depth and meets z = 0 at x ≈ 1.5,
        // inside Rider1's box from 1 to 2 if the spinner has not yet moved it.
        Press(612, 384);
        Assert.Equal(1, GUISettingss.gender);
        Frames(60);
        Assert.Equal(-1.5f, GameObject.Find("Rider1").transform.position.x, 3);
    }

    [Fact]
    public void AboutStepsThroughLogosAndCreditsAndGoesBack()
    {
        Load("About");
        Assert.Contains("quabeTixLogo", Drawn);
        // At the fixed step of 0.02, each 160 frames advance Time.time by 3.2 seconds.
        Frames(160);
        Assert.Contains("GameLogo", Drawn);
        Frames(160);
        Assert.Contains("Credits", Drawn);
        Click("Back");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void FixTrackNameDropsInvalidCharactersAndCapitalises()
    {
        GUISettingss.trackName = "my/track";
        // Outside a scene load, AddComponent runs Awake at once, so the component is ready before
        // FixTrackName is called.
        new GameObject("Settings").AddComponent<GUISettingss>().FixTrackName();
        Assert.Equal("Mytrack", GUISettingss.trackName);
    }
}
