/*
 * An empty class marked [Serializable], so Unity can serialize fields declared with this type.
 */
using System;

[Serializable]
public class LineSection
{
}
