/*
 * An elbow MonoBehaviour with a public torque value, a left-right input, a cached Rigidbody and
 * Transform, an in-game flag and a HandControl reference; FixedUpdate is its physics-step hook.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ElbowControl : MonoBehaviour
{
    public float elbowTorque;

    private float rightLeft;

    private Rigidbody myRigidbody;

    private bool isInGame;

    private Transform myTransform;

    private HandControl tempControl;

    public ElbowControl()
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
