/*
 * Settings and track-select screen whose state lives mostly in static fields, so the menu, editor
 * and game scripts share it across scene loads. Start runs a coroutine that copies saved values
 * from PlayerPrefs into those statics, builds the track list for the saved type, selects the saved
 * track and reads its file for the info panel. Each frame OnGUI draws the controls and writes
 * their results straight back to the statics; when the type toolbar changes, Update repeats the
 * list, selection and info steps. Saving to PlayerPrefs is done by GUINavegation.SaveVars; here
 * only the Reset button saves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GUISettingss : MonoBehaviour
{
    public static bool isLineEdit;

    public static bool retrace;

    public static bool lineEnded;

    public static float maxCubeHeight;

    public static float maxLineHeight;

    public static float lineWidth;

    public static float blockSize;

    public static float deltaObjectPos;

    public static bool isObjectInstanced;

    public static Rect objectsWindowRect;

    public static bool isSaving;

    public static bool isLoading;

    public static bool isHelping;

    public static bool isTakingImage;

    public static bool isLoadingFiles;

    public static float maxObstacleAngle;

    public static UnityScript.Lang.Array selectedObjects;

    public static float obstacleRotation;

    public static float gridSeparation;

    public static bool isTerrainLoaded;

    public static bool isGhostByke;

    public static int maximumTotalWeight;

    public static int currentTotalWeight;

    public static float minCamPosZ;

    public static float maxCamPosZ;

    public static float limCamPosX;

    public static float limCamPosY;

    public static float cameraSpeed;

    public static bool isPlayStarted;

    public static bool isCameraReady;

    public static bool isPilotCrashed;

    public static bool isEndReached;

    /// <summary>
    /// Selected track name without extension; it is matched against the first field of
    /// trackTimeList entries and is the base of the .txt and .png paths.
    /// </summary>
    public static string trackName;

    public static int selectedTerrain;

    /// <summary>
    /// Index into trackTypes and into the folder names Tracks, Custom and Online: 0 official, 1
    /// custom, 2 online.
    /// </summary>
    public static int trackType;

    public static string[] trackList;

    public static string[] onlineTrackList;

    public static string[] customTrackList;

    /// <summary>
    /// Position of trackName in trackList; LockControl reads it with trackType to decide whether
    /// Play is allowed.
    /// </summary>
    public static int listIndex;

    public static float birdLimitX;

    public static float birdLimitY;

    public static float birdLimitZ;

    public static float volumeFX;

    public static float volumeBG;

    public static GameObject radioStation;

    /// <summary>
    /// Each entry is a string whose text before the first ';' is a track name; it stays null until
    /// StartGenerator fills it, and LockControl tests that to know whether the settings have been
    /// read.
    /// </summary>
    public static UnityScript.Lang.Array trackTimeList;

    private string[] trackTypes;

    /// <summary>
    /// The trackType that Update last acted on; a difference from trackType means the toolbar
    /// changed.
    /// </summary>
    private int previousTrackType;

    public static int difficulty;

    private string[] deffLevel;

    public static int gender;

    private string[] selGender;

    public static int riderStyle;

    private string[] selStyle;

    public static int selectionFont;

    private string[] gameFont;

    public static int selectionLanguage;

    private string[] languages;

    public static bool startNewGame;

    public static bool showInstructions;

    public static bool showControls;

    public static bool invertControls;

    public static bool fastRender;

    private string[] longOnlineTrackList;

    public static bool isTrackOfNewVersion;

    public GUISkin skintop;

    public GUISkin skinmiddle;

    public GUISkin skinbottom;

    public GUISkin skinrest;

    public GUISkin skinleft;

    public GUISkin skincenter;

    public GUISkin skinright;

    public GUISkin skinImage;

    public GUISkin skinArrowLeft;

    public GUISkin skinArrowRight;

    public GUISkin emptySkin;

    public Texture2D loadingImage;

    public Texture2D checkedImage;

    private string trackAuthor;

    private string[] terrains;

    private Texture2D trackImage;

    /// <summary>
    /// Index of the first of the five visible track rows, kept within 0..trackSliderMaxPos.
    /// </summary>
    private float trackSliderPos;

    /// <summary>
    /// trackList.Length - 5, floored at 0: 12 tracks give 7, so the last window shows tracks 7 to
    /// 11.
    /// </summary>
    private float trackSliderMaxPos;

    private float prevTrackSliderPos;

    private bool isImageLoaded;

    private bool isOnlineListLoaded;

    public static bool isOnlineTrackLoaded;

    private bool isTrackFound;

    public static bool isOnReplay;

    public static UnityScript.Lang.Array ratedTracks;

    private float rating;

    /// <summary>
    /// Loop counter shared by OnGUI, RatingToStars and ResetCompletedTrack; as a field, a looping
    /// method called inside one of these loops would reset it.
    /// </summary>
    private int i;

    private string pair;

    private string trackRanking;

    private string hash;

    private WWW getrating;

    private string trackName2;

    private char firstChar;

    private int char2Int;

    private bool isButtonPressed;

    private int totalCount;

    private int totalWeight;

    private int totalSta;

    private int totalDyn;

    public bool isDownloadingRating;

    public Texture2D[] stars;

    public Texture2D emptystar;

    public Texture2D halfstar;

    public Texture2D fullstar;

    public GUISettingss()
    {
        trackTypes = new string[] { "Official", "Custom", "Online" };
        deffLevel = new string[] { "Easy", "Normal", "Hard" };
        selGender = new string[] { "Male", "Female" };
        selStyle = new string[] { "Style 1", "Style 2", "Style 3" };
        gameFont = new string[] { "Small", "Medium", "Large" };
        languages = new string[] { "English", "Spanish" };
        terrains = new string[] { "Mountains", "Path", "Wood" };
        // Five star slots for ratings up to five, filled with textures by RatingToStars.
        stars = new Texture2D[5];
    }

    static GUISettingss()
    {
        maxCubeHeight = 3f;
        maxLineHeight = 3f;
        lineWidth = 1.1f;
        blockSize = 0.35f;
        deltaObjectPos = 0f;
        isObjectInstanced = false;
        objectsWindowRect = new Rect(0f, 0f, 200f, 200f);
        isSaving = false;
        isLoading = false;
        isHelping = false;
        isTakingImage = false;
        isLoadingFiles = false;
        maxObstacleAngle = 90f;
        selectedObjects = new UnityScript.Lang.Array();
        obstacleRotation = 0f;
        gridSeparation = 10f;
        isTerrainLoaded = false;
        isGhostByke = false;
        maximumTotalWeight = 6500;
        currentTotalWeight = 0;
        minCamPosZ = 100f;
        maxCamPosZ = -100f;
        limCamPosX = 50f;
        limCamPosY = 50f;
        cameraSpeed = 200f;
        isPlayStarted = false;
        isCameraReady = false;
        isPilotCrashed = false;
        isEndReached = false;
        trackName = "";
        selectedTerrain = 1;
        trackType = 0;
        trackList = new string[0];
        onlineTrackList = new string[] { "" };
        customTrackList = new string[0];
        listIndex = 0;
        birdLimitX = 125.0f;
        birdLimitY = 35f;
        birdLimitZ = 125.0f;
        volumeFX = 1f;
        volumeBG = 1f;
        trackTimeList = null;
        difficulty = 0;
        gender = 0;
        riderStyle = 0;
        selectionFont = 1;
        selectionLanguage = 0;
        startNewGame = true;
        showInstructions = false;
        showControls = false;
        invertControls = false;
        fastRender = false;
        isTrackOfNewVersion = false;
        isOnlineTrackLoaded = false;
        isOnReplay = false;
    }

    public virtual void Start()
    {
        StartCoroutine(new StartGenerator(this).GetEnumerator());
    }

    public virtual void Update()
    {
        // The toolbar in OnGUI changes trackType; reloading here, once per change, keeps file
        // access out of OnGUI, which Unity calls several times per frame.
        if (trackType != previousTrackType)
        {
            previousTrackType = trackType;
            LoadTrackList();
            GetIndexFromName();
            UpdateTempTrackImage();
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = skintop;
        trackType = GUI.Toolbar(new Rect(20, 20, 480, 40), trackType, trackTypes);
        // chosen starts as the current index; the arrows and row buttons overwrite it, and the
        // selection is applied once after all of them are drawn.
        int chosen = listIndex;
        GUI.skin = skinArrowLeft;
        if (GUI.Button(new Rect(20, 150, 35, 40), "<"))
        {
            chosen = Math.Max(listIndex - 1, 0);
        }
        GUI.skin = skinArrowRight;
        if (GUI.Button(new Rect(465, 150, 35, 40), ">"))
        {
            // With an empty list this gives -1, which the chosen >= 0 test below ignores; '<' at
            // index 0 gives 0, so nothing changes.
            chosen = Math.Min(listIndex + 1, trackList.Length - 1);
        }
        // Draws at most five rows from trackSliderPos, each 45 pixels below the last starting at y
        // = 70; the selected row uses skinmiddle.
        for (i = (int)trackSliderPos; i < Math.Min(trackList.Length, (int)trackSliderPos + 5); i++)
        {
            float top = 70 + 45 * (i - (int)trackSliderPos);
            GUI.skin = i == listIndex ? skinmiddle : skinrest;
            if (GUI.Button(new Rect(60, top, 360, 40), trackList[i]))
            {
                chosen = i;
            }
            // A row gets the check mark when any saved time entry names its track; this needs
            // trackTimeList filled by StartGenerator in Start.
            foreach (string entry in trackTimeList)
            {
                if (entry.Split(';')[0] == trackList[i])
                {
                    GUI.DrawTexture(new Rect(425, top, 35, 35), checkedImage);
                }
            }
        }
        if (chosen != listIndex && chosen >= 0)
        {
            listIndex = chosen;
            trackName = trackList[listIndex];
            // Keeps the selection third from the top where it can: index 9 with a maximum of 7
            // gives 7, and index 1 gives 0.
            trackSliderPos = Math.Clamp(listIndex - 2, 0, trackSliderMaxPos);
            UpdateTempTrackImage();
        }
        GUI.skin = skinImage;
        GUI.DrawTexture(new Rect(520, 20, 240, 160), isImageLoaded ? trackImage : loadingImage);
        GUI.skin = skinrest;
        GUI.Label(new Rect(770, 20, 250, 30), "Author: " + trackAuthor);
        GUI.Label(new Rect(770, 50, 250, 30), "Terrain: " + terrains[selectedTerrain]);
        GUI.Label(new Rect(770, 80, 250, 30), "Elements: " + totalCount + " (static " + totalSta + ", dynamic " + totalDyn + ")");
        GUI.Label(new Rect(770, 110, 250, 30), "Weight: " + totalWeight + " / " + maximumTotalWeight);
        if (LockControl.checkflag && !LockControl.check)
        {
            GUI.Label(new Rect(770, 140, 250, 30), "Locked");
        }
        for (i = 0; i < stars.Length; i++)
        {
            GUI.DrawTexture(new Rect(520 + 30 * i, 185, 25, 25), stars[i]);
        }
        GUI.skin = skincenter;
        difficulty = GUI.Toolbar(new Rect(20, 300, 480, 35), difficulty, deffLevel);
        gender = GUI.Toolbar(new Rect(20, 340, 480, 35), gender, selGender);
        riderStyle = GUI.Toolbar(new Rect(20, 380, 480, 35), riderStyle, selStyle);
        selectionFont = GUI.Toolbar(new Rect(20, 420, 480, 35), selectionFont, gameFont);
        selectionLanguage = GUI.Toolbar(new Rect(20, 460, 480, 35), selectionLanguage, languages);
        invertControls = GUI.Toggle(new Rect(520, 300, 240, 30), invertControls, "Invert controls");
        showControls = GUI.Toggle(new Rect(520, 340, 240, 30), showControls, "Show controls");
        showInstructions = GUI.Toggle(new Rect(520, 380, 240, 30), showInstructions, "Show instructions");
        fastRender = GUI.Toggle(new Rect(520, 420, 240, 30), fastRender, "Fast render");
        GUI.Label(new Rect(20, 520, 150, 30), "Effects volume");
        volumeFX = GUI.HorizontalSlider(new Rect(170, 525, 300, 20), volumeFX, 0, 1);
        GUI.Label(new Rect(20, 560, 150, 30), "Music volume");
        volumeBG = GUI.HorizontalSlider(new Rect(170, 565, 300, 20), volumeBG, 0, 1);
        GUI.skin = skinleft;
        if (GUI.Button(new Rect(520, 560, 150, 40), "Reset"))
        {
            ResetCompletedTrack();
        }
        GUI.skin = skinright;
        if (GUI.Button(new Rect(Screen.width - 170, Screen.height - 70, 150, 50), "Back"))
        {
            Application.LoadLevel("Menu");
        }
    }

    /// <summary>
    /// Lists the tracks of the current type: official in Tracks/, custom in Custom/, online in Online/.
    /// </summary>
    public virtual void LoadTrackList()
    {
        // Only .txt files count, and names sort ordinally by char code, so 'Zed' comes before
        // 'alpha'; a missing folder gives an empty list.
        string folder = Path.Combine(Application.persistentDataPath, new string[] { "Tracks", "Custom", "Online" }[trackType]);
        trackList = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
        trackSliderMaxPos = Math.Max(0, trackList.Length - 5);
    }

    /// <summary>
    /// Reads the selected track's header (author;terrain;version;totalWeight, no version in old
    /// files) and counts its element lines, static and dynamic; loads its preview when there is one.
    /// </summary>
    public virtual void UpdateTempTrackImage()
    {
        // The panel fields are cleared first, so a missing file leaves an empty panel instead of
        // the previous track's details.
        string path = Path.Combine(Application.persistentDataPath, new string[] { "Tracks", "Custom", "Online" }[trackType], trackName);
        trackAuthor = "";
        totalCount = 0;
        totalWeight = 0;
        totalSta = 0;
        totalDyn = 0;
        rating = 0;
        isImageLoaded = false;
        if (File.Exists(path + ".txt"))
        {
            string[] lines = File.ReadAllLines(path + ".txt");
            string[] header = lines[0].Split(';');
            trackAuthor = header[0];
            selectedTerrain = int.Parse(header[1]);
            // Weight comes from the last field, which suits both header forms: 'a;2;3200' and
            // 'a;2;1;3200' both give 3200, and only the second has more than three fields.
            totalWeight = int.Parse(header[header.Length - 1]);
            // Lines after the header that are empty or start with 'L;' are not elements; every
            // other line counts once.
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0 && !l.StartsWith("L;")))
            {
                totalCount++;
                // The dynamic flag is the fifth field of an element line and is read only in
                // four-field headers; with older headers every element counts as static.
                if (header.Length > 3 && line.Split(';')[4] == "1")
                {
                    totalDyn++;
                }
                else
                {
                    totalSta++;
                }
            }
        }
        if (File.Exists(path + ".png"))
        {
            trackImage = new Texture2D(1, 1);
            // LoadImage resizes the 1x1 texture to the PNG's size and returns false when the bytes
            // cannot be decoded, which keeps the loading image showing.
            isImageLoaded = trackImage.LoadImage(File.ReadAllBytes(path + ".png"));
        }
        // rating was set to 0 above, so all five stars show empty here.
        RatingToStars();
    }

    public virtual void ResetCompletedTrack()
    {
        // Walks backwards so RemoveAt never shifts an unvisited entry into the current slot; every
        // entry for trackName is removed, not just the first.
        for (i = trackTimeList.Count - 1; i >= 0; i--)
        {
            if (((string)trackTimeList[i]).Split(';')[0] == trackName)
            {
                trackTimeList.RemoveAt(i);
            }
        }
        // Saved '|'-joined, the form StartGenerator splits on load.
        PlayerPrefs.SetString("times", string.Join("|", trackTimeList.ToArray()));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Selects trackName in the list, or the first track when the list does not hold it.
    /// </summary>
    public virtual void GetIndexFromName()
    {
        // IndexOf returns -1 for a name not in the list, which Max turns into 0; with an empty
        // list trackName becomes empty.
        listIndex = Math.Max(Array.IndexOf(trackList, trackName), 0);
        trackName = trackList.Length > 0 ? trackList[listIndex] : "";
        trackSliderPos = Math.Clamp(listIndex - 2, 0, trackSliderMaxPos);
    }

    public virtual void RatingToStars()
    {
        for (i = 0; i < stars.Length; i++)
        {
            // Rating 3.5 gives full, full, full, half, empty: at i = 3, 3.5 is below 4 but reaches
            // 3.5.
            stars[i] = rating >= i + 1 ? fullstar : rating >= i + 0.5f ? halfstar : emptystar;
        }
    }

    /// <summary>
    /// Makes trackName a file name: characters that a file name cannot hold go, the first letter is
    /// upper case.
    /// </summary>
    public virtual void FixTrackName()
    {
        trackName2 = "";
        foreach (char c in trackName)
        {
            // The invalid set depends on the platform; '/' is in it everywhere, so 'my/track'
            // becomes 'Mytrack'.
            if (Array.IndexOf(Path.GetInvalidFileNameChars(), c) < 0)
            {
                trackName2 += c;
            }
        }
        // An empty result stays empty instead of failing on trackName2[0].
        if (trackName2.Length > 0)
        {
            firstChar = char.ToUpper(trackName2[0]);
            trackName2 = firstChar + trackName2.Substring(1);
        }
        trackName = trackName2;
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// LockControl also runs this on a disabled GUISettingss component when trackTimeList is null,
    /// so the saved values load even where no settings screen is enabled.
    /// </summary>
    [Serializable]
    internal sealed class StartGenerator : GenericGenerator<object>
    {
        internal GUISettingss self;

        public StartGenerator(GUISettingss self_) : base()
        {
            self = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            // Each read falls back to the current static, so a missing key keeps the
            // static-constructor default; the bool flags fall back to false.
            volumeFX = PlayerPrefs.GetFloat("volumeFX", volumeFX);
            volumeBG = PlayerPrefs.GetFloat("volumeBG", volumeBG);
            difficulty = PlayerPrefs.GetInt("difficulty", difficulty);
            gender = PlayerPrefs.GetInt("gender", gender);
            riderStyle = PlayerPrefs.GetInt("riderStyle", riderStyle);
            selectionFont = PlayerPrefs.GetInt("font", selectionFont);
            selectionLanguage = PlayerPrefs.GetInt("language", selectionLanguage);
            invertControls = PlayerPrefs.GetInt("invertControls", 0) == 1;
            showControls = PlayerPrefs.GetInt("showControls", 0) == 1;
            showInstructions = PlayerPrefs.GetInt("showInstructions", 0) == 1;
            fastRender = PlayerPrefs.GetInt("fastRender", 0) == 1;
            trackName = PlayerPrefs.GetString("trackName", trackName);
            trackType = PlayerPrefs.GetInt("trackType", trackType);
            trackTimeList = new UnityScript.Lang.Array();
            // RemoveEmptyEntries turns an empty or missing 'times' key into an empty list instead
            // of one empty entry.
            trackTimeList.AddRange(PlayerPrefs.GetString("times", "").Split('|', StringSplitOptions.RemoveEmptyEntries));
            ratedTracks = new UnityScript.Lang.Array();
            ratedTracks.AddRange(PlayerPrefs.GetString("rated", "").Split('|', StringSplitOptions.RemoveEmptyEntries));
            // Setting previousTrackType first stops Update from repeating the three calls below on
            // the next frame.
            self.previousTrackType = trackType;
            self.LoadTrackList();
            self.GetIndexFromName();
            self.UpdateTempTrackImage();
            // Nothing is awaited, so the body runs to its end inside the StartCoroutine call,
            // before Start returns.
            yield break;
        }
    }

    [Serializable]
    internal sealed class LoadGenerator : GenericGenerator<object>
    {
        internal GUISettingss self;

        public LoadGenerator(GUISettingss self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class RatingRequestGenerator : GenericGenerator<WWW>
    {
        internal GUISettingss self;

        public RatingRequestGenerator(GUISettingss self_) : base()
        {
        }
    }
}
