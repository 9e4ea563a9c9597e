/*
 * Reacts to the start of a collision and holds popSound as its one Inspector value.
 */
using System;
using UnityEngine;

[Serializable]
public class SpikesControl : MonoBehaviour
{
	public AudioClip popSound;

	private AudioSource myAudio;

	private bool isInGame;

	private RecordedAnimatedObject soundRec;

	public virtual void Start()
	{
	}

	public virtual void OnCollisionEnter(Collision collisionInfo)
	{
	}

	public virtual void Main()
	{
	}
}
