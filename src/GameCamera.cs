/*
 * A game-camera MonoBehaviour with rotation smoothing and transition distance settings, a moto
 * reference, offsets, a cached transform and a z limit; its work hook is LateUpdate, which Unity
 * runs after every Update of the frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GameCamera : MonoBehaviour
{
    public float rotSmooth;

    public float transitionDistance;

    private GameObject moto;

    private float extrax;

    private float extray;

    private float extraz;

    private Transform myTransform;

    private float smoothvel;

    private GameObject tempGobject;

    private float myZLim;

    public GameCamera()
    {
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
