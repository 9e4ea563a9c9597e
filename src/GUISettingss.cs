using System;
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

    public static string trackName;

    public static int selectedTerrain;

    public static int trackType;

    public static string[] trackList;

    public static string[] onlineTrackList;

    public static string[] customTrackList;

    public static int listIndex;

    public static float birdLimitX;

    public static float birdLimitY;

    public static float birdLimitZ;

    public static float volumeFX;

    public static float volumeBG;

    public static GameObject radioStation;

    public static UnityScript.Lang.Array trackTimeList;

    private string[] trackTypes;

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

    private float trackSliderPos;

    private float trackSliderMaxPos;

    private float prevTrackSliderPos;

    private bool isImageLoaded;

    private bool isOnlineListLoaded;

    public static bool isOnlineTrackLoaded;

    private bool isTrackFound;

    public static bool isOnReplay;

    public static UnityScript.Lang.Array ratedTracks;

    private float rating;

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
    }

    /// <summary>
    /// Static fields are set once per run and are not reset when a scene loads. Any screen that
    /// needs fresh values has to assign them again.
    /// </summary>
    static GUISettingss()
    {
        maxCubeHeight = (float)3;
        maxLineHeight = (float)3;
        lineWidth = 1.1f;
        blockSize = 0.35f;
        deltaObjectPos = (float)0;
        isObjectInstanced = false;
        objectsWindowRect = new Rect(0f, 0f, 200f, 200f);
        isSaving = false;
        isLoading = false;
        isHelping = false;
        isTakingImage = false;
        isLoadingFiles = false;
        maxObstacleAngle = 90f;
        // Starts as an empty list so callers can add items without checking for null first.
        selectedObjects = new UnityScript.Lang.Array();
        obstacleRotation = (float)0;
        gridSeparation = 10f;
        isTerrainLoaded = false;
        isGhostByke = false;
        // This is the total weight budget. currentTotalWeight starts at 0 and counts up toward
        // this 6500 limit.
        maximumTotalWeight = 6500;
        currentTotalWeight = 0;
        minCamPosZ = (float)100;
        maxCamPosZ = (float)-100;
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
        // This array starts with one entry rather than none, so its length is 1 before any online
        // list arrives.
        onlineTrackList = new string[1]
                          {
                          ""
                          };
        customTrackList = new string[0];
        listIndex = 0;
        birdLimitX = 125.0f;
        birdLimitY = 35f;
        birdLimitZ = 125.0f;
        volumeFX = 1f;
        volumeBG = 1f;
        // This stays null until something assigns it, so readers must check for null before using
        // it.
        trackTimeList = null;
        difficulty = 0;
        gender = 0;
        riderStyle = 0;
        // The selection indices are zero-based. Font starts on index 1, and the other selections
        // start on index 0.
        selectionFont = 1;
        selectionLanguage = 0;
        // These are shared across scenes, so a value set in the menu is still set when the game
        // scene starts.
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
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
    }

    public virtual void LoadTrackList()
    {
    }

    public virtual void UpdateTempTrackImage()
    {
    }

    public virtual void ResetCompletedTrack()
    {
    }

    public virtual void GetIndexFromName()
    {
    }

    public virtual void RatingToStars()
    {
    }

    public virtual void FixTrackName()
    {
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// This is the coroutine state machine for Start. It yields plain objects, so it can wait on
    /// frames or on nested routines.
    /// </summary>
    [Serializable]
    internal sealed class StartGenerator : GenericGenerator<object>
    {
        internal GUISettingss self;

        public StartGenerator(GUISettingss self_) : base()
        {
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

    /// <summary>
    /// This coroutine yields WWW requests, so it resumes only after each download finishes.
    /// </summary>
    [Serializable]
    internal sealed class RatingRequestGenerator : GenericGenerator<WWW>
    {
        internal GUISettingss self;

        public RatingRequestGenerator(GUISettingss self_) : base()
        {
        }
    }
}
