/*
 * Start runs on Unity's schedule, while ActivateTerrain(int) and ReloadTerrain run only when
 * called; the public arrays of terrains, skyboxes, clips, images, obstacles, materials and birds
 * are filled in the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class TerrainControl : MonoBehaviour
{
	public GameObject starterPoint;

	public GameObject enderPoint;

	public GameObject[] terrains;

	public Material[] skyboxes;

	public AudioClip[] obstacleSounds;

	public Texture2D[] imagesTerrain;

	public GameObject[] obstaclesTerrain;

	public Material[] obstaclesMaterials;

	public GameObject[] birds;

	private int currentIndex;

	private string startPointName;

	private string endPointName;

	private bool isInGame;

	public virtual void Start()
	{
	}

	public virtual void ActivateTerrain(int index)
	{
	}

	public virtual void ReloadTerrain()
	{
	}

	public virtual void Main()
	{
	}
}
