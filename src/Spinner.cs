using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Spinner : MonoBehaviour
{
    public bool isSpinning;

    public float rotSpeed;

    public AudioClip selectionSound;

    private float newAngle;

    private float angle;

    public Spinner()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Spin(float destAngle)
    {
    }

    public virtual void Main()
    {
    }
}
