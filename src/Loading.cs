using System;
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
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// This routine yields plain objects while loading proceeds.
    /// </summary>
    [Serializable]
    internal sealed class StartGenerator : GenericGenerator<object>
    {
        public StartGenerator() : base()
        {
        }
    }
}
