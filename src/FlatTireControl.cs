/*
 * A flat-tire MonoBehaviour with shown and back-wheel flags, its own and parent transforms, a
 * fixed rotation and an in-game flag, with Start and Update hooks.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class FlatTireControl : MonoBehaviour
{
    private bool hasShown;

    private bool isBackWheel;

    private Transform myTransform;

    private Transform myParent;

    private Quaternion constRot;

    private bool isInGame;

    public FlatTireControl()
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
