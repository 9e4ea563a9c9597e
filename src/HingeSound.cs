/*
 * Runs through Start and Update only, and exposes nothing to the Inspector, since every field is
 * private.
 */
using System;
using UnityEngine;

[Serializable]
public class HingeSound : MonoBehaviour
{
	private Rigidbody myRigidbody;

	private bool isInGame;

	private AudioSource myAudio;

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
