/*
 * First scene: once per process, guarded by the static copyDone, it writes every bundled TextAsset
 * track to persistentDataPath/Tracks as name.txt, overwriting files of the same name, then waits a
 * frame and loads the Intro scene. Returning the generator's enumerator from Start makes Unity run
 * it as a coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Boo.Lang;
using UnityEngine;

[Serializable]
public partial class Splash : MonoBehaviour
{
    public TextAsset[] tracks;

    public static bool copyDone;

    public Splash()
    {
    }

    public virtual IEnumerator Start()
    {
        return new StartGenerator(this).GetEnumerator();
    }

    public virtual void Main()
    {
    }

    [Serializable]
    internal sealed class StartGenerator : GenericGenerator<object>
    {
        internal Splash self;

        public StartGenerator(Splash self_) : base()
        {
            self = self_;
        }

        public override IEnumerator<object> GetEnumerator()
        {
            if (!copyDone)
            {
                string folder = Path.Combine(Application.persistentDataPath, "Tracks");
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(folder);
                foreach (TextAsset track in self.tracks)
                {
                    File.WriteAllText(Path.Combine(folder, track.name + ".txt"), track.text);
                }
                copyDone = true;
            }
            yield return null;
            Application.LoadLevel("Intro");
        }
    }
}
