/*
 * The public Transforms, plank GameObject and isDown flag are serialized and set in the Inspector,
 * while Start and Update run on Unity's schedule and the other methods run only when called.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BridgeBuilder : MonoBehaviour
{
	public Transform pointA;

	public Transform pointB;

	public Transform anchorA;

	public Transform anchorB;

	public GameObject refPlank;

	public bool isDown;

	private UnityScript.Lang.Array joints;

	private HingeJoint hJoint;

	private GameObject intPlank;

	private Transform parentA;

	private Transform parentB;

	private Transform myTransform;

	private float bridgeWidth;

	private float maxBreakDistence;

	private float pAngle;

	private int bridgeDetail;

	private int prevDetail;

	private int i;

	private bool hasErasedBridge;

	private bool canBuild;

	private bool prevDown;

	public virtual void Start()
	{
	}

	public virtual void Prepare()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void ForceBuild()
	{
	}

	public virtual void BuildBridge()
	{
	}

	public virtual void DestroyBridge()
	{
	}

	/// <summary>
	/// Unity sends no message named Main, so this runs only when other code calls it.
	/// </summary>
	public virtual void Main()
	{
	}
}
