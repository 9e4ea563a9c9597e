/*
 * In-game HUD MonoBehaviour holding timer styles and skins, instruction images for normal and
 * inverted controls, playback images, track and best times with minute, second and fraction parts,
 * a LevelControl and a camera reference, rating star textures and several flags. Unity drives it
 * through Start, Update and OnGUI, and DisplayLoadingErrorWindow takes the window id as a
 * GUI.Window function does. Its nested coroutine types are two request generators and a rating
 * generator that yield WWW, the rating one also carrying a rating value, and a wait generator that
 * yields WaitForSeconds.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public partial class GameGUI : MonoBehaviour
{
    public GUIStyle timerStyle;

    public GUIStyle timerStyle2;

    public GUISkin leftSkin;

    public GUISkin centralSkin;

    public GUISkin rightSkin;

    public GUISkin aloneSkin;

    public GUISkin normalSkin;

    public GUISkin windowSkin;

    public GUISkin emptySkin;

    public GUIStyle messageSTyle;

    public Texture2D instructionsImage;

    public Texture2D instructionsInvertImage;

    public Texture2D[] playbackImgs;

    private float trackTime;

    private float timer;

    private float bestTime;

    private float offsetTime;

    private int minutes;

    private int seconds;

    private int fracSec;

    private bool startCounting;

    private float conversionFactor;

    private LevelControl gameManager;

    private Camera mainCamera;

    private bool isInstructionsGone;

    private GameObject rider;

    private int iter;

    private bool isTimeBeaten;

    private Rect loadErrorRect;

    private bool isWindows;

    private int supLimit;

    private bool timecheck;

    private string bestonline;

    private float rating;

    public Texture2D[] stars;

    public Texture2D emptystar;

    public Texture2D halfstar;

    public Texture2D fullstar;

    private bool rated;

    public Texture2D logoMini;

    private bool videoSaved;

    public Texture2D buttonImg;

    public GameGUI()
    {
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

    public virtual void DisplayLoadingErrorWindow(int windowID)
    {
    }

    public virtual void RatingToStars()
    {
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class FirstRequestGenerator : GenericGenerator<WWW>
    {
        internal GameGUI self;

        public FirstRequestGenerator(GameGUI self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class WaitGenerator : GenericGenerator<WaitForSeconds>
    {
        public WaitGenerator() : base()
        {
        }
    }

    [Serializable]
    internal sealed class SecondRequestGenerator : GenericGenerator<WWW>
    {
        internal GameGUI self;

        public SecondRequestGenerator(GameGUI self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class RateTrackGenerator : GenericGenerator<WWW>
    {
        internal int myRating;

        internal GameGUI self;

        public RateTrackGenerator(int myRating, GameGUI self_) : base()
        {
        }
    }
}
