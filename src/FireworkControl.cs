/*
 * A firework MonoBehaviour with an index and a time limit, a cached AudioSource and particle
 * emitter, a timer with offset and a RecordedFirework reference, driven through Start and Update.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class FireworkControl : MonoBehaviour
{
    public int myIndex;

    public float timeLimit;

    private AudioSource myAudio;

    private ParticleEmitter bikeParticleEmitter;

    private float timer;

    private float offsetTime;

    private RecordedFirework fireworkRecorder;

    public FireworkControl()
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
