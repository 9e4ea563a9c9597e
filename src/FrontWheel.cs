/*
 * A front-wheel MonoBehaviour exposing Unity's three collision callbacks, enter, stay and exit,
 * which Unity calls as contacts begin, continue and end.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class FrontWheel : MonoBehaviour
{
    public FrontWheel()
    {
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
    }

    public virtual void OnCollisionStay(Collision collision)
    {
    }

    public virtual void OnCollisionExit(Collision collision)
    {
    }

    public virtual void Main()
    {
    }
}
