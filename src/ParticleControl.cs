/*
 * A wheel particle and sound MonoBehaviour with a particle emitter and renderer, normal and flat
 * wheel clips, a particle speed limit, wood-track and on-track flags, a Rigidbody, an AudioSource
 * and a sound-changed flag; its collision methods are Unity's enter, stay and exit callbacks.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ParticleControl : MonoBehaviour
{
    public ParticleEmitter bikeParticleEmitter;

    public AudioClip wheelSound;

    public AudioClip flatWheelSound;

    private float maxParticleSpeed;

    private bool isWoodTrack;

    private bool isOnTrack;

    private ParticleRenderer patRenderer;

    private Rigidbody myRigidbody;

    private bool isInGame;

    private Transform myTransform;

    private AudioSource myAudio;

    private bool soundChanged;

    public ParticleControl()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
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
