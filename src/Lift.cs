/*
 * Per-frame work goes in Update, physics-step work in FixedUpdate, and contact handling in
 * OnCollisionEnter, with a push force, two times and two clips taken from the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class Lift : MonoBehaviour
{
	public float pushForce;

	public float delayTime;

	public float waitTime;

	public AudioClip upListSound;

	public AudioClip downLiftSound;

	private bool isWaiting;

	private float timer;

	private float offsetTime;

	private float innerTime;

	private ConfigurableJoint myJoint;

	private Rigidbody myRigidbody;

	private bool isBig;

	private bool isSounding;

	private bool isInGame;

	private Transform myTransform;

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
