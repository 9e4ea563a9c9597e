/*
 * A recorder MonoBehaviour with a detach-from-parent option, a cached Rigidbody and Transform and
 * an in-game flag; Start is its only Unity hook.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ObjectRecorder : MonoBehaviour
{
    public bool detachFromParent;

    private Rigidbody myRigidbody;

    private bool isInGame;

    private Transform myTransform;

    public ObjectRecorder()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Main()
    {
    }
}
