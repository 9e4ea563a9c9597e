/*
 * A rider-head MonoBehaviour with a rotation speed, its CharacterJoint, a motor input value and
 * bike, bike wheel and own Rigidbody references, with Start and Update hooks.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class PilotHead : MonoBehaviour
{
    public float rotSpeed;

    private CharacterJoint myJoint;

    private float motorInput;

    private Rigidbody bike;

    private Rigidbody bikeWheel;

    private Rigidbody myRigidbody;

    public PilotHead()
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
