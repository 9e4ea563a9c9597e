/*
 * A bike-sound MonoBehaviour with idle, crash, fade and kick clips, a crashed flag, two timers
 * with offsets, a bike Rigidbody and an AudioSource; PlayCrash and PlayFade are callable methods
 * and OnCollisionEnter is Unity's contact hook.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MotoSound : MonoBehaviour
{
    public AudioClip sndIdleExplodBike;

    public AudioClip crashedSound;

    public AudioClip fadeSound;

    public AudioClip kickSound;

    public bool isCrashedBike;

    private float timerLimit;

    private float offsetTime;

    private Rigidbody bikeRB;

    private bool isStarted;

    private bool isStarting;

    private float timer2;

    private float offsetTime2;

    private bool isIngame;

    private AudioSource myAudio;

    public MotoSound()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void PlayCrash()
    {
    }

    public virtual void PlayFade()
    {
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
    }

    public virtual void Main()
    {
    }
}
