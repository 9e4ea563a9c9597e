/*
 * It has no Start or Update, so Init, ActivateTerrain, DeactivateTerrain and the array, curve,
 * mesh, collider and map methods run only when other code calls them. Public fields hold the mesh
 * and physics materials, a tree GameObject and the noise settings, all set in the Inspector. The
 * Perlin, FractalNoise, collider and texture fields are private and stay null until assigned.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MountainChain : MonoBehaviour
{
	public int baseSideOffset;

	public int sideOffset;

	public float heightOffset;

	public Material MeshMaterial;

	public PhysicMaterial physMaterial;

	public float mountainWidthFactor;

	public float lacunarity;

	public float h;

	public float octaves;

	public float offset;

	public float scale;

	public GameObject treeToInstance;

	private UnityScript.Lang.Array mountainData;

	private bool isActive;

	private int arrayLength;

	private int arrayWidth;

	private float TerrainAmplitude;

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

	public virtual void SmoothCurve()
	{
	}

	public virtual void GenerateMesh()
	{
	}

	public virtual void GenerateCollider()
	{
	}

	public virtual void CreateSecondBlendmap()
	{
	}

	public virtual void CreateTrackmap()
	{
	}

	public virtual void Main()
	{
	}
}
