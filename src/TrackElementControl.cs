/*
 * Awake runs when the instance loads, before any Start, then Update and LateUpdate run each frame,
 * with LateUpdate after every component's Update. Mouse press, drag and release arrive through
 * OnMouseDown, OnMouseDrag and OnMouseUp; the rotation, resize, grid and release methods run only
 * when called. The public flags, weight, distance bounds, caster Transforms and builder reference
 * are serialized and set in the Inspector.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TrackElementControl : MonoBehaviour
{
	public bool isCreated;

	public bool isDynamic;

	public bool isForeverStatic;

	public int obstacleWeight;

	public bool canRotatePiece;

	public bool isConnecting;

	public float circleDistanceMin;

	public float circleDistanceMax;

	public Transform[] casters;

	public BridgeBuilder builder;

	private GameObject parentGO;

	private GameObject childGO;

	private bool isSelected;

	private Transform innerCube;

	private Transform innerAnchor;

	/// <summary>
	/// Quaternion fields such as origRot hold (0,0,0,0), not Quaternion.identity, until assigned.
	/// </summary>
	private Quaternion origRot;

	private bool isMoving;

	private bool canRotate;

	private Quaternion anchorRotations;

	private GameObject iterGameOb;

	private bool isInList;

	private bool isOnAir;

	private Collider[] nearColliders;

	private Transform nearestTransform;

	private Collider closeCollider;

	private bool firstChosen;

	private bool canMove;

	private float timer;

	private float offsetTime;

	private float myWeight;

	private Transform myObstacle;

	private Quaternion obstacleOrigRot;

	private Transform myTransform;

	private bool isInGame;

	private bool isFirstRelease;

	private string parentOrigName;

	private float step;

	private float steps;

	private int layerMask;

	private int layerMask2;

	private bool isGrabbing;

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void AddRotation(float deltaAngle)
	{
	}

	public virtual void Resize()
	{
	}

	public virtual void ChangeBehavior()
	{
	}

	public virtual void LateUpdate()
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

	public virtual void MoveObject()
	{
	}

	public virtual void ReleaseObject()
	{
	}

	public virtual void DestroyMe()
	{
	}

	/// <summary>
	/// Unity calls this when the component or its GameObject is destroyed, including when its scene
	/// unloads.
	/// </summary>
	public virtual void OnDestroy()
	{
	}

	public virtual void RotateAndFixIntoGrid()
	{
	}

	public virtual void FixObjectIntoGrid(int scale)
	{
	}

	public virtual void Main()
	{
	}
}
