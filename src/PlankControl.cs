/*
 * Runs through Update alone, and origRot holds (0,0,0,0), not Quaternion.identity, until assigned.
 */
using System;
using UnityEngine;

[Serializable]
public class PlankControl : MonoBehaviour
{
	private Transform myTransform;

	private Rigidbody myRigidbody;

	private Quaternion origRot;

	private bool canStart;

	private bool isInGame;

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
