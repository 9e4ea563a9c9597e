/*
 * It has no lifecycle callbacks, so Init, the activation pair and the array, track, mesh, pillar
 * and merge methods run only when other code calls them. cubeElement and rampElement are
 * GameObject references set in the Inspector, along with trackHeightOffset, minRampHeight,
 * sideOffset and the two materials.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class WoodTrack : MonoBehaviour
{
	public GameObject cubeElement;

	public GameObject rampElement;

	public float trackHeightOffset;

	public float minRampHeight;

	public int sideOffset;

	public Material MeshMaterial;

	public PhysicMaterial physMaterial;

	private bool isActive;

	private int arrayOffset;

	private GameObject tempElement;

	private int numOfFloors;

	private float rampOffset;

	private UnityScript.Lang.Array mountainData;

	private int arrayLength;

	private int arrayWidth;

	private MeshCollider myCollider;

	private GameObject supports;

	private bool isMaterialAssigned;

	public virtual void Init()
	{
	}

	public virtual void ActivateTerrain()
	{
	}

	public virtual void DeactivateTerrain()
	{
	}

	public virtual void Create2DArray()
	{
	}

	public virtual void PrepareTrack()
	{
	}

	public virtual void GenerateMesh()
	{
	}

	public virtual void AddTrackPillars()
	{
	}

	public virtual void MergeMeshes()
	{
	}

	public virtual void Main()
	{
	}
}
