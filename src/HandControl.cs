/*
 * A hand MonoBehaviour with a list of hand part names, found transform components, a reset flag
 * and name segments; InitScript is not a Unity message, so it runs only when called, while Update
 * is per frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class HandControl : MonoBehaviour
{
    public string[] handParts;

    private Component[] theTransforms;

    private Transform tmpTransform;

    private int i;

    private bool hasReset;

    private string[] segments;

    public HandControl()
    {
    }

    public virtual void InitScript()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
