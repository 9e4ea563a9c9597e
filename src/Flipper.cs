/*
 * Splits its work between Update, run once per frame, and FixedUpdate, run once per physics step,
 * so per-frame logic and physics run on separate clocks.
 */
using System;
using UnityEngine;

[Serializable]
public class Flipper : MonoBehaviour
{
	/// <summary>
	/// Public floats stay at zero unless set in the Inspector.
	/// </summary>
	public float pushTorque;

	public float delayTime;

	public float waitTime;

	private bool isWaiting;

	private float timer;

	private float offsetTime;

	private float innerTime;

	private HingeJoint myJoint;

	private bool isBig;

	private Rigidbody myRigidbody;

	private bool isLifting;

	private bool isInGame;

	private Transform myTransform;

	private AudioClip myClip;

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
