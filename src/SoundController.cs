/*
 * Handles the first contact in OnCollisionEnter and ongoing contact in OnCollisionStay, which
 * Unity calls each physics step while the contact lasts.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SoundController : MonoBehaviour
{
	public AudioClip obstacleSound;

	private UnityScript.Lang.Array timesSoundedArray;

	private float theVolume;

	private int latestFrame;

	private bool isIngame;

	private float tempPitch;

	private AudioSource myAudio;

	private bool imTire;

	private float timer;

	private float offsetTime;

	private int state;

	private Rigidbody myRigidbody;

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

	/// <summary>
	/// Takes a float and runs only when other code calls it.
	/// </summary>
	public virtual void PlayFrameData(float timefr)
	{
	}

	public virtual void Main()
	{
	}
}
