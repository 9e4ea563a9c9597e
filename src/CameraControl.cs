/*
 * A camera MonoBehaviour holding a moto GameObject, offsets, mouse and limit values, a smoothing
 * velocity, a cached transform and a z limit. Its work hook is LateUpdate, which Unity runs after
 * every Update of the frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class CameraControl : MonoBehaviour
{
    private bool isStarting;

    private GameObject moto;

    private float extrax;

    private float extray;

    private float extraz;

    private float mX;

    private float mY;

    private float bX;

    private float bY;

    private float limX;

    private float limY;

    private float smoothvel;

    private GameObject tempGobject;

    private Transform myTransform;

    private float myZLim;

    private float prevdistance;

    public static bool selectingObjects;

    public CameraControl()
    {
    }

    /// <summary>
    /// selectingObjects is static, so one flag is shared by every CameraControl and read without an
    /// instance.
    /// </summary>
    static CameraControl()
    {
        selectingObjects = false;
    }

    public virtual void Start()
    {
    }

    public virtual void LateUpdate()
    {
    }

    public virtual void Main()
    {
    }
}
