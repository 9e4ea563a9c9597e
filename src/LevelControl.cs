/*
 * A level MonoBehaviour holding the start and end points, the bike objects, parents for static
 * posts and static and dynamic objects, two lights and a TerrainControl, plus restart timing and
 * accelerometer filter settings. Besides Start and Update it has Reset, MergeMeshes, UpdateTime
 * taking a track time, and track list and index methods named like those in GUISettingss. Its five
 * nested coroutine types yield WaitForSeconds or plain objects.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public partial class LevelControl : MonoBehaviour
{
    public GUIStyle loadingStyle;

    public Transform startingPoint;

    public Transform endPoint;

    public GameObject[] bikes;

    public float timeBeforeRestart;

    public Transform staticObjCollector;

    public Transform staticPosts;

    public Transform dynamicObjCollector;

    public GameObject mainLight;

    public GameObject secondaryLight;

    private TerrainControl terrControl;

    private GameObject[] objectsIntances;

    private bool isReadyToPlay;

    private bool isRestart;

    private float timer;

    private float offsetTime;

    private GameObject motoBike;

    private UnityScript.Lang.Array dynamicArr;

    /// <summary>
    /// Static, so one count is shared by every LevelControl and read without an instance.
    /// </summary>
    public static int numOfObjects;

    public float accelerometerUpdateInterval;

    public float lowPassKernelWidthInSeconds;

    public float shakeDetectionThreshold;

    private float lowPassFilterFactor;

    public LevelControl()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Reset is also a Unity message name: in the editor Unity calls it when the component is added
    /// or reset from the inspector.
    /// </summary>
    public virtual void Reset()
    {
    }

    public virtual void MergeMeshes()
    {
    }

    public virtual void UpdateTime(float trackTime)
    {
    }

    public virtual void LoadTrackList()
    {
    }

    public virtual void GetIndexFromName()
    {
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class WaitGenerator : GenericGenerator<WaitForSeconds>
    {
        internal LevelControl self;

        public WaitGenerator(LevelControl self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class DelayGenerator : GenericGenerator<WaitForSeconds>
    {
        public DelayGenerator() : base()
        {
        }
    }

    [Serializable]
    internal sealed class LoadGenerator : GenericGenerator<object>
    {
        internal LevelControl self;

        public LoadGenerator(LevelControl self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class RestartWaitGenerator : GenericGenerator<WaitForSeconds>
    {
        internal LevelControl self;

        public RestartWaitGenerator(LevelControl self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class SecondLoadGenerator : GenericGenerator<object>
    {
        internal LevelControl self;

        public SecondLoadGenerator(LevelControl self_) : base()
        {
        }
    }
}
