/*
 * Work is split between Update each frame, FixedUpdate each physics step and OnCollisionEnter; the
 * forces, wait time and two clips are Inspector values.
 */
using System;
using UnityEngine;

[Serializable]
public class Guillotine : MonoBehaviour
{
	public float fallForce;

	public float upForce;

	public float waitTime;

	public AudioClip risingSound;

	public AudioClip fallHitSound;

	/// <summary>
	/// An int state holds 0 until first assigned.
	/// </summary>
	private int state;

	private bool isWating;

	private float timer;

	private float offsetTime;

	private float bounceSpeed;

	private float innerWaitTime;

	private ConfigurableJoint myJoint;

	private bool isBig;

	private Rigidbody myRigidbody;

	private Transform myTransform;

	private float innerUpForce;

	private float innerFallForce;

	private bool isInGame;

	private AudioSource myAudio;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
	}

	public virtual void Main()
	{
	}
}
