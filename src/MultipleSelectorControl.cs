/*
 * Mouse input drives it: OnMouseDown fires on a press over its collider, OnMouseDrag each frame
 * while the button is held, and OnMouseUp on release.
 */
using System;
using UnityEngine;

[Serializable]
public class MultipleSelectorControl : MonoBehaviour
{
	private bool canMove;

	private bool hasCollider;

	private BoxCollider myCollider;

	private float distX;

	private float distY;

	private GameObject subObject;

	private int prevSize;

	private bool canMoveMe;

	private float timer;

	private float offsetTime;

	private Transform myTransform;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
	}

	public virtual void OnMouseDrag()
	{
	}

	public virtual void OnMouseUp()
	{
	}

	public virtual void Main()
	{
	}
}
