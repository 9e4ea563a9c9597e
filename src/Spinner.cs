/*
 * Turntable about the local y axis: Start sets it to gender times 180 degrees, Spin plays the
 * selection sound and sets a new target, and Update turns toward it at rotSpeed degrees per
 * second.
 */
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
        angle = GUISettingss.gender * 180;
        newAngle = angle;
        transform.localRotation = Quaternion.Euler(0, angle, 0);
    }

    public virtual void Update()
    {
        if (isSpinning)
        {
            angle = Mathf.MoveTowards(angle, newAngle, rotSpeed * Time.deltaTime);
            transform.localRotation = Quaternion.Euler(0, angle, 0);
            // MoveTowards never overshoots and returns the target exactly, so this equality ends
            // the spin.
            isSpinning = angle != newAngle;
        }
    }

    public virtual void Spin(float destAngle)
    {
        newAngle = destAngle;
        isSpinning = true;
        audio.PlayOneShot(selectionSound);
    }

    public virtual void Main()
    {
    }
}
