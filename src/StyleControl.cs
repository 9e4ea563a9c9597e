using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class StyleControl : MonoBehaviour
{
    public Texture2D[] styleTextures;

    public StyleControl()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Main()
    {
    }
}
