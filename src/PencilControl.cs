/*
 * Start and Update run on Unity's schedule, while EvalOnPin, taking a float and a Vector3, runs
 * only when called; lerpFactor and blueprint are its Inspector inputs.
 */
using System;
using UnityEngine;

[Serializable]
public class PencilControl : MonoBehaviour
{
	public float lerpFactor;

	public GameObject blueprint;

	private Transform openGlove;

	private Transform pencil;

	private Transform myTransform;

	private Camera mainCamera;

	private GameObject startPoint;

	private GameObject endPoint;

	private float timer;

	private float offsetTime;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void EvalOnPin(float moveLocal, Vector3 rotate)
	{
	}

	public virtual void Main()
	{
	}
}
