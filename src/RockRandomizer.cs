/*
 * Its only Unity callback is Start, with noiseAmplitude and a texture array supplied from the
 * Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class RockRandomizer : MonoBehaviour
{
	public float noiseAmplitude;

	public Texture2D[] textures;

	private MeshCollider myCollider;

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}
