/*
 * Driven by Start and Update, with endSound as the only value set from the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class EndSensor : MonoBehaviour
{
	public AudioClip endSound;

	private bool isEnded;

	private Transform myTransform;

	private GameObject moto;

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
