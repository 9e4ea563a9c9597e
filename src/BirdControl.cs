/*
 * A per-bird MonoBehaviour holding linear and angular speeds, angle and distance limits with
 * current values, a path counter and count, flap and idle animation speeds, an integer state and a
 * timer with offset and limit, reached through Start and Update.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class BirdControl : MonoBehaviour
{
    public float linearSpeed;

    public float angleSpeed;

    private float angleLimit;

    private float currAngle;

    private float distanceLimit;

    private float currDistance;

    private float currPath;

    private int availablePaths;

    private Transform myTransform;

    private float flapAnimSpeed;

    private float idleAnimSpeed;

    private int state;

    private float timer;

    private float offsetTime;

    private float timerLimit;

    public BirdControl()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
