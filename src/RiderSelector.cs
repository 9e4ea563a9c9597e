/*
 * Rider choice on a turntable: clicking a rider stores its number as GUISettingss.gender and tells
 * the parent's Spinner to turn to number times 180 degrees. While the spinner is still, the chosen
 * rider spins about its own y axis, and any other rider eases back to its starting local rotation.
 */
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
        myParent = transform.parent;
        spinner = myParent.GetComponent<Spinner>();
        myRot = transform.localRotation;
    }

    /// <summary>
    /// The chosen rider turns slowly once the spinner has stopped; the other turns back to its pose.
    /// </summary>
    public virtual void Update()
    {
        spinnerOnMe = GUISettingss.gender == ridernumber && !spinner.isSpinning;
        if (spinnerOnMe)
        {
            transform.localRotation = transform.localRotation * Quaternion.Euler(0, rotSpeed * Time.deltaTime, 0);
        }
        else
        {
            transform.localRotation = Quaternion.Lerp(transform.localRotation, myRot, animSpeed * Time.deltaTime);
        }
    }

    public virtual void OnMouseDown()
    {
        GUISettingss.gender = ridernumber;
        // Rider 0 gets 0 degrees and rider 1 gets 180, the same gender * 180 that Spinner.Start
        // uses.
        intRes = ridernumber * 180;
        spinner.Spin(intRes);
    }

    public virtual void Main()
    {
    }
}
