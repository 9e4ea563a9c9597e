/*
 * A MonoBehaviour that holds an ad URL, a directory string, a path separator and a texture, with
 * Unity's Start and OnMouseDown hooks. Its two nested coroutine types yield WWW requests, and each
 * has a field for the owning AdLoader.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public partial class AdLoader : MonoBehaviour
{
    private string adurl;

    private string addDirectory;

    private string separator;

    private Texture2D offTexture;

    public AdLoader()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void OnMouseDown()
    {
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class StartGenerator : GenericGenerator<WWW>
    {
        internal AdLoader self;

        public StartGenerator(AdLoader self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class OnMouseDownGenerator : GenericGenerator<WWW>
    {
        internal AdLoader self;

        public OnMouseDownGenerator(AdLoader self_) : base()
        {
        }
    }
}
