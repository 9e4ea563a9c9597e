/*
 * Keeps a Mesh, two point arrays and section references; the distance, height, angle and averaging
 * settings are public Inspector values, and Start, Update, ResetValues and SetPoints are its
 * working methods.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[RequireComponent(typeof(MeshFilter))]
public class LineTracer : MonoBehaviour
{
	public GameObject startingPoint;

	public GameObject endPoint;

	public float minDistance;

	public float minSmoothDistance;

	public float height;

	public float minAngle;

	public int movAvgLength;

	private float prevminSmoothDistance;

	private float prevMovAvgLength;

	private float vectAngle;

	private bool isUpPeack;

	private float angleStep;

	private UnityScript.Lang.Array points;

	private UnityScript.Lang.Array tempPoints;

	private LineSection tempPoint;

	private Mesh mesh;

	private float distCounter;

	private int i;

	private int j;

	private int k;

	private float deltaM;

	private LineSection previousSection;

	private LineSection currentSection;

	private Matrix4x4 localSpaceTransform;

	private float angle;

	private int[] triangles;

	private float sma;

	private int num;

	public virtual void Start()
	{
	}

	public virtual void ResetValues()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void SetPoints()
	{
	}

	public virtual void Main()
	{
	}
}
