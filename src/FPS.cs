/*
 * Frame-rate readout: each Update adds the instantaneous rate 1/deltaTime, and every
 * updateInterval seconds (0.5 by default) the mean of those rates is written to the GUIText, then
 * the sums restart.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class FPS : MonoBehaviour
{
    public float updateInterval;

    private float accum;

    private int frames;

    private float timeleft;

    public FPS()
    {
        updateInterval = 0.5f;
    }

    public virtual void Start()
    {
        timeleft = updateInterval;
    }

    public virtual void Update()
    {
        timeleft -= Time.deltaTime;
        accum += 1 / Time.deltaTime;
        frames++;
        if (timeleft <= 0)
        {
            // Frames at 50, 60 and 70 fps show 60.00.
            guiText.text = (accum / frames).ToString("F2");
            timeleft = updateInterval;
            accum = 0;
            frames = 0;
        }
    }

    public virtual void Main()
    {
    }
}
