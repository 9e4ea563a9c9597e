/*
 * A rear-fork MonoBehaviour referencing the back wheel, with an in-game flag, a cached transform,
 * and Start and Update hooks.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ForkRear : MonoBehaviour
{
    public Transform backWheel;

    private bool isInGame;

    private Transform myTransform;

    public ForkRear()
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
