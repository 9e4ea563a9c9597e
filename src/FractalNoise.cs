/*
 * A serializable class with no members, so its instances hold no data.
 */
using System;

[Serializable]
public class FractalNoise
{
}
