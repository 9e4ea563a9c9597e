/*
 * Go-between scene: its coroutine waits one frame, then loads the Game scene if
 * GUINavegation.gotoGame is set and the Editor scene otherwise.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Loading : MonoBehaviour
{
    public Loading()
    {
    }

    public virtual void Start()
    {
        StartCoroutine(new StartGenerator().GetEnumerator());
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class StartGenerator : GenericGenerator<object>
    {
        public StartGenerator() : base()
        {
        }

        public override IEnumerator<object> GetEnumerator()
        {
            // The one-frame yield lets this scene render once before the next load.
            yield return null;
            Application.LoadLevel(GUINavegation.gotoGame ? "Game" : "Editor");
        }
    }
}
