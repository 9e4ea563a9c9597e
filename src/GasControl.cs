/*
 * Keeps legacy ParticleEmitter references in a serialized array and reacts when another collider
 * enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class GasControl : MonoBehaviour
{
	public ParticleEmitter[] gasEmiters;

	private AudioSource myAudio;

	private int i;

	private bool canEmit;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
	}

	public virtual void Main()
	{
	}
}
