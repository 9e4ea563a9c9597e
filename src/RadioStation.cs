/*
 * A music MonoBehaviour holding the current song, its duration, a status string, the songs already
 * played, a WWW request, a song file name, a songs path and separator, an offline value, a songs
 * string and a URL. Unity calls its Awake, Start and Update. Of its four nested coroutine types,
 * the song and list request generators yield WWW requests and the wait and delay generators yield
 * WaitForSeconds.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RadioStation : MonoBehaviour
{
    private object song;

    private float duration;

    private string status;

    private UnityScript.Lang.Array playedSongs;

    private WWW www;

    private string songfilename;

    private string songspath;

    private string separator;

    private object offline;

    private string songs;

    private object theurl;

    public RadioStation()
    {
    }

    public virtual void Awake()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class WaitGenerator : GenericGenerator<WaitForSeconds>
    {
        internal RadioStation self;

        public WaitGenerator(RadioStation self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class SongRequestGenerator : GenericGenerator<WWW>
    {
        internal RadioStation self;

        public SongRequestGenerator(RadioStation self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class ListRequestGenerator : GenericGenerator<WWW>
    {
        internal RadioStation self;

        public ListRequestGenerator(RadioStation self_) : base()
        {
        }
    }

    [Serializable]
    internal sealed class DelayGenerator : GenericGenerator<WaitForSeconds>
    {
        internal RadioStation self;

        public DelayGenerator(RadioStation self_) : base()
        {
        }
    }
}
