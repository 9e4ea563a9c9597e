/*
 * Unity calls this component's Start, Update and collision callbacks by name, while DetonateMe,
 * PlayFrameData and SetLayer run only when other code calls them; only the two AudioClip fields
 * are public, so only they are serialized and set in the Inspector.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BarDetonator : MonoBehaviour
{
	public AudioClip sndExplosion;

	public AudioClip obstacleSound;

	private bool hasDetonated;

	private Collider[] nearColliders;

	private Collider iterCollider;

	private int colLayer;

	private AudioSource myAudio;

	private bool touchedFrontWheel;

	private bool touchedRearWheel;

	private Rigidbody myRigidbody;

	private UnityScript.Lang.Array timesSoundedArray;

	private bool isIngame;

	private float impactvel;

	private float theVolume;

	private int latestFrame;

	private int i;

	private Transform myTransform;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Unity calls this when contact begins, and only if at least one of the two bodies has a
	/// non-kinematic Rigidbody.
	/// </summary>
	public virtual void OnCollisionEnter(Collision collision)
	{
	}

	public virtual void OnCollisionExit(Collision collision)
	{
	}

	public virtual void DetonateMe()
	{
	}

	public virtual void PlayFrameData(float timefr)
	{
	}

	public virtual void SetLayer(int newLayer)
	{
	}

	public virtual void Main()
	{
	}
}
