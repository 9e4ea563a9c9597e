using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RiderSelector : MonoBehaviour
{
    public int ridernumber;

    public float animSpeed;

    public float rotSpeed;

    private Spinner spinner;

    private bool spinnerOnMe;

    private Transform myParent;

    private Quaternion myRot;

    private int intRes;

    public RiderSelector()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
    }

    public virtual void Main()
    {
    }
}
