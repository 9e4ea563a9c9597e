using System;
using UnityEngine;

/// <summary>
/// Attached as a component; Unity creates it, never a constructor call.
/// </summary>
public partial class LevelControl : MonoBehaviour
{
}
