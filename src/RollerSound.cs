/*
 * Start and Update are its callbacks; every field is private, so nothing here is configured in the
 * Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class RollerSound : MonoBehaviour
{
	private Rigidbody myRigidbody;

	private bool isBig;

	private HingeJoint myJoint;

	private Transform myTransform;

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
