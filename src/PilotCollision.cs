/*
 * A rider body-part MonoBehaviour with a root object, a momentum limit, head, animation and sound
 * references, a Rigidbody, a transform and a torso flag; OnCollisionEnter is its contact hook and
 * DieFromGas a callable method.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class PilotCollision : MonoBehaviour
{
    public GameObject root;

    public float maxMommentum;

    private GameObject head;

    private RiderAnimControl animcontrol;

    private RiderSound headsound;

    private Rigidbody myRigidbody;

    private bool isInGame;

    private Transform myTransform;

    private bool imTorso;

    public PilotCollision()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
    }

    public virtual void DieFromGas()
    {
    }

    public virtual void Main()
    {
    }
}
