/*
 * Responds to the mouse over its collider: OnMouseOver each frame while hovered, OnMouseExit when
 * the pointer leaves, then the press, drag and release callbacks.
 */
using System;
using UnityEngine;

[Serializable]
public class PointControl : MonoBehaviour
{
	private Transform closedGlove;

	private bool isGrabbing;

	private BoxCollider myCollider;

	private Transform myTransform;

	private Camera mainCamera;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseOver()
	{
	}

	public virtual void OnMouseExit()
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
