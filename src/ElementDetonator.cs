/*
 * Reacts to solid contacts through OnCollisionEnter and to trigger overlaps through
 * OnTriggerEnter, with sndExplosion as its only serialized field.
 */
using System;
using UnityEngine;

[Serializable]
public class ElementDetonator : MonoBehaviour
{
	public AudioClip sndExplosion;

	private bool hasDetonated;

	private Collider[] nearColliders;

	private Collider iterCollider;

	private int colLayer;

	private AudioSource myAudio;

	private bool imInReplay;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
	}

	/// <summary>
	/// Called only when one of the two colliders is marked as a trigger.
	/// </summary>
	public virtual void OnTriggerEnter(Collider collider)
	{
	}

	public virtual void DetonateMe()
	{
	}

	public virtual void Main()
	{
	}
}
