/*
 * A hip MonoBehaviour with a public torque value, a left-right input, a cached Transform and
 * Rigidbody and an in-game flag; FixedUpdate is its physics-step hook.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class HipControl : MonoBehaviour
{
    public float hipTorque;

    private float rightLeft;

    private Transform myTransform;

    private Rigidbody myRigidbody;

    private bool isInGame;

    public HipControl()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void FixedUpdate()
    {
    }

    public virtual void Main()
    {
    }
}
