/*
 * One static string, shared by every instance and, being static, not serialized by Unity.
 */
using System;
using UnityEngine;

[Serializable]
public class Instructions : MonoBehaviour
{
	public static string guideText;

	public virtual void Main()
	{
	}
}
