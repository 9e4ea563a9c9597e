/*
 * A rider-voice MonoBehaviour with pain, bone-break and cough clips, static bone and pain times
 * shared by all instances, a broken-bone counter with a limit, an AudioSource and a coughed flag;
 * PlayPainSound and PlayCough are callable methods.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RiderSound : MonoBehaviour
{
    public AudioClip[] painSounds;

    public AudioClip boneSoundClip;

    public AudioClip coughSound;

    public static float boneTime;

    public static float painTime;

    private int bounescounter;

    private int maxBreakBones;

    private AudioSource myAudio;

    private bool hasCoughed;

    public RiderSound()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void PlayPainSound()
    {
    }

    public virtual void PlayCough()
    {
    }

    public virtual void Main()
    {
    }
}
