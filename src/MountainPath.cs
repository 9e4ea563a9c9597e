/*
 * With no Unity lifecycle callbacks, Init, the activation pair and the array, noise, mesh,
 * collider and map methods run only when other code calls them. Public fields carry the materials,
 * heights and noise parameters from the Inspector, while the data array, noise objects, collider
 * and textures stay private.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MountainPath : MonoBehaviour
{
	public int baseSideOffset;

	public int sideOffset;

	public float noiseAmplitude;

	public float height;

	public float downHeight;

	public Material MeshMaterial;

	public PhysicMaterial physMaterial;

	public float lacunarity;

	public float h;

	public float octaves;

	public float offset;

	public float scale;

	/// <summary>
	/// A UnityScript.Lang.Array, which grows as items are added, and is null until assigned.
	/// </summary>
	private UnityScript.Lang.Array mountainData;

	private bool isActive;

	private int arrayLength;

	private int arrayWidth;

	private int sideDownOffset;

	private Perlin perlin;

	private FractalNoise fractal;

	private MeshCollider myCollider;

	private GameObject myColliderObj;

	private int myColliderOffset;

	private Texture2D blendTexture;

	private Texture2D trackTexture;

	private bool isLoaded;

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

	public virtual void AddNoise()
	{
	}

	public virtual void GenerateMesh()
	{
	}

	public virtual void GenerateCollider()
	{
	}

	public virtual void CreateFirstBlendmap()
	{
	}

	public virtual void CreateTrackmap()
	{
	}

	public virtual void Main()
	{
	}
}
