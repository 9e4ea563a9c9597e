/*
 * A front-fork MonoBehaviour referencing the front wheel, a visual wheel and an x ratio, plus its
 * cached transform, with Start and Update hooks.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ForkFront : MonoBehaviour
{
    public Transform frontWheel;

    public float xratio;

    public Transform visualwheel;

    private Transform myTransform;

    public ForkFront()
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
