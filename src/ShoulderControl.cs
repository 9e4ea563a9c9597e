using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ShoulderControl : MonoBehaviour
{
    public float shoulderTorque;

    private float rightLeft;

    private Rigidbody myRigidbody;

    private bool isInGame;

    private Transform myTransform;

    public ShoulderControl()
    {
    }

    public virtual void Start()
    {
    }

    /// <summary>
    /// Torque is applied on the fixed physics step.
    /// </summary>
    public virtual void FixedUpdate()
    {
    }

    public virtual void Main()
    {
    }
}
