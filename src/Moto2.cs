/*
 * A bike MonoBehaviour with rear wheel, front wheel and rider rigidbodies, centre-of-mass
 * transforms, smoke, three engine clips, firework transforms, screen rects and ids for left, right
 * and middle touch areas, and frame-rate counters. Its static fields hold the input values
 * motorInput, balance, brake and zoom, the wheels' air and popped states and rotations, and the
 * dynamic rigidbodies, so other scripts read them without a bike reference. Unity calls its Start,
 * Update, FixedUpdate and LateUpdate hooks, and OnJointBreak with the force that broke a joint on
 * this object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Moto2 : MonoBehaviour
{
    public Rigidbody rearWheel;

    public Rigidbody frontWheel;

    public Rigidbody raider;

    public float counterTorque;

    public Transform riderCenterOfMass;

    public Transform centerOfMass;

    public float maxReverseAngularSpeed;

    public ParticleEmitter smokeEmmiter;

    public int flipCounter;

    public AudioClip sndStartBike;

    public AudioClip sndRunningBike;

    public AudioClip sndFadeBike;

    public float expFactor;

    public Transform[] fireworks;

    private float prevRightLeft;

    private Transform myTransform;

    private Rigidbody myRigidbody;

    private int engineState;

    private float startingTime;

    private float sndStartTime;

    private float timerLimit;

    private float offsetTime;

    private Transform endGoal;

    private bool isInGame;

    private AudioSource myAudio;

    private float myAngle;

    private float prevAngle;

    private int state;

    private int flipType;

    private int i;

    private Transform tempFW;

    private int fireworkIndex;

    private int fireworksLimit;

    private int tempRnd;

    private Rect leftRect;

    private Rect rightRect;

    private Rect middleRect;

    private int leftCenter;

    private int rightCenter;

    private int middleCenter;

    private int leftID;

    private int rightID;

    private int middleID;

    /// <summary>
    /// Static, so one value is shared by every Moto2 in the scene.
    /// </summary>
    public static bool isFrontOnAir;

    public static bool isRearOnAir;

    public static float motorInput;

    public static float balance;

    public static float brake;

    public static bool zoom;

    public static Rigidbody[] dinamicObjs;

    public static bool frontPopped;

    public static bool rearPopped;

    public static Quaternion frontRot;

    public static Quaternion rearRot;

    private float updateInterval;

    private float accum;

    private int frames;

    private float timeleft;

    private float fps;

    private float starttime;

    private int distlimit;

    public Moto2()
    {
    }

    public virtual void LateUpdate()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
    }

    public virtual void OnJointBreak(float breakForce)
    {
    }

    public virtual void Main()
    {
    }
}
