/*
 * On-screen interface component: Unity calls OnGUI possibly several times per frame, once per GUI
 * event, alongside Start and Update. The five Display...Window methods each take an int window id,
 * so they match the GUI.WindowFunction delegate that GUI.Window expects. Skins, textures,
 * GameObject arrays and the accelerometer-related floats are public, so they are serialized and
 * filled in the Inspector. The private Rects start zero-sized, the flags false and the strings and
 * arrays null until code sets them.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class EditorGUI : MonoBehaviour
{
	public GUISkin editorSkinGeneral;

	public GUISkin editorSkinLeft;

	public GUISkin editorSkinRight;

	public GUISkin editorSkinCenter;

	public GUISkin editorSkinAlone;

	public GUISkin[] trasparentEditor;

	public GUISkin[] trasparentTrackSelector;

	public string[] menuTooltips;

	public Texture2D[] menuImages;

	public Texture2D[] objectsImages;

	public GameObject[] objectsIntances;

	public GameObject[] playerObjects;

	public GameObject[] ghostObjects;

	public int numOfInstances;

	public GameObject mainLight;

	public GameObject secondaryLight;

	private bool isReset;

	private Rect objectsWindowRect;

	private int imageSideSize;

	private GameObject[] objectsToDelete;

	private GameObject[] objectsToReplace;

	private UnityScript.Lang.Array dynamicArr;

	private float labelLowerLimit;

	private string trackName;

	private string trackAuthor;

	private TerrainControl terrControl;

	private float leaveTime;

	private Rect trackListRect;

	private Rect saveTrackRect;

	private Rect helpRect;

	private Rect loadErrorRect;

	private Rect uploadRect;

	private bool isUploading;

	private bool isUploaded;

	private string uploadMessage;

	private string uploadLink;

	private bool isWindows;

	private bool isReadyToPlay;

	private GameObject bikeInstance;

	private int numOfObjects;

	private int terrIndex;

	private GameObject ob2Mod;

	private TrackElementControl objElementcontrol;

	private int staDyn;

	private bool isShiftPressed;

	private bool isPieceStatic;

	private int imgRotIndex;

	private int trackType;

	private string[] thisTrackList;

	private bool isTrackSaved;

	private int i;

	private char[] invalidChars;

	private int scrollID;

	public Texture2D buttonImg;

	public float accelerometerUpdateInterval;

	public float lowPassKernelWidthInSeconds;

	public float shakeDetectionThreshold;

	private float lowPassFilterFactor;

	private bool tapFlag;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
	}

	/// <summary>
	/// Because it is public and named Reset, the Unity Editor also calls this when the component is
	/// first added or when Reset is picked from its context menu, not only when game code calls it.
	/// </summary>
	public virtual void Reset()
	{
	}

	public virtual void DisplayHelpWindow(int windowID)
	{
	}

	public virtual void DisplaySaveTrackWindow(int windowID)
	{
	}

	public virtual void DisplayTrackListWindow(int windowID)
	{
	}

	public virtual void DisplayLoadingErrorWindow(int windowID)
	{
	}

	public virtual void DisplayUploadingWindow(int windowID)
	{
	}

	public virtual void InstanceObjectAt(int elementNum)
	{
	}

	public virtual void LoadTrackList()
	{
	}

	public virtual void Main()
	{
	}
}
