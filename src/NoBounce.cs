/*
 * A MonoBehaviour linked to a parent collider object, with a cached transform, an in-game flag,
 * and Start and Update hooks.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NoBounce : MonoBehaviour
{
    public GameObject parentCollider;

    private Transform myTransform;

    private bool isInGame;

    public NoBounce()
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
