/*
 * Applies the saved rider style by giving the renderer's material the texture at index
 * GUISettingss.riderStyle.
 */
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
        renderer.material.mainTexture = styleTextures[GUISettingss.riderStyle];
    }

    public virtual void Main()
    {
    }
}
