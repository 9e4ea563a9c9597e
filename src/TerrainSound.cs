/*
 * OnCollisionEnter is its only callback, and terrainSound comes from the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class TerrainSound : MonoBehaviour
{
	public AudioClip terrainSound;

	public virtual void OnCollisionEnter(Collision collision)
	{
	}

	public virtual void Main()
	{
	}
}
