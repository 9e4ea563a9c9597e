using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class GUINavegation : MonoBehaviour
{
    public GUISkin skinleft;

    public GUISkin skincenter;

    public GUISkin skinright;

    public GUISkin skinalone;

    private bool loading;

    public static bool gotoGame;

    public GUINavegation()
    {
    }

    /// <summary>
    /// Set explicitly because this static flag outlives scene loads within one run.
    /// </summary>
    static GUINavegation()
    {
        gotoGame = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
    }

    public virtual void OnApplicationQuit()
    {
    }

    public virtual void OnApplicationPause()
    {
    }

    public virtual void SaveVars()
    {
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// This coroutine yields objects while the game scene is being loaded.
    /// </summary>
    [Serializable]
    internal sealed class LoadGameGenerator : GenericGenerator<object>
    {
        internal GUINavegation self;

        public LoadGameGenerator(GUINavegation self_) : base()
        {
        }
    }
}
