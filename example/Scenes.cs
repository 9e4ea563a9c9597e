// The host's part of the start: each scene under its name, with its objects, components and the
// values that the Inspector would hold. Art and sounds are blank placeholders.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Player.Load runs each entry after destroying the previous scene's root objects that were not
    /// kept by DontDestroyOnLoad. It holds back Awake for the behaviours the entry adds until the
    /// action returns, so fields set right after AddComponent are already filled when Awake runs.
    /// </summary>
    public static void Register()
    {
        // Splash gets one TextAsset per .txt file in the Tracks folder beside the program, each
        // named by its file name without the extension; Directory.GetFiles throws if that folder
        // is absent.
        Player.scenes["Splash"] = () => new GameObject("Splash").AddComponent<Splash>().tracks = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Tracks"), "*.txt")
            .Select(f => new TextAsset { name = Path.GetFileNameWithoutExtension(f), text = File.ReadAllText(f) }).ToArray();
        Player.scenes["Intro"] = () =>
        {
            var intro = new GameObject("Intro");
            intro.AddComponent<AudioSource>().clip = new AudioClip { name = "intro" };
            intro.AddComponent<PlayIntroSound>().MyLogoHD = Art("MyLogoHD");
        };
        Player.scenes["Menu"] = () =>
        {
            MainCamera();
            var menu = new GameObject("Menu");
            menu.AddComponent<GUIText>();
            menu.AddComponent<FPS>();
            menu.AddComponent<GUINavegation>();
            menu.AddComponent<LockControl>();
            var spinner = new GameObject("Spinner");
            spinner.AddComponent<AudioSource>();
            var spin = spinner.AddComponent<Spinner>();
            spin.rotSpeed = 180;
            spin.selectionSound = new AudioClip { name = "selection" };
            // The two riders, at x = -1.5 and 1.5, are children of the spinner, so turning the
            // spinner carries them; a mouse press finds them through their 1×2×1 box colliders in
            // Physics.Raycast.
            for (var i = 0; i < 2; i++)
            {
                var rider = new GameObject("Rider" + i);
                rider.transform.parent = spinner.transform;
                rider.transform.localPosition = new Vector3(i == 0 ? -1.5f : 1.5f, 0, 0);
                rider.AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);
                rider.AddComponent<Renderer>().material = new Material();
                rider.AddComponent<StyleControl>().styleTextures = new[] { Art("Style1"), Art("Style2"), Art("Style3") };
                var selector = rider.AddComponent<RiderSelector>();
                selector.ridernumber = i;
                selector.rotSpeed = 30;
                selector.animSpeed = 2;
            }
        };
        Player.scenes["Settings"] = () =>
        {
            var settings = new GameObject("Settings");
            var gui = settings.AddComponent<GUISettingss>();
            gui.checkedImage = Art("checked");
            gui.loadingImage = Art("loading");
            gui.emptystar = Art("emptystar");
            gui.halfstar = Art("halfstar");
            gui.fullstar = Art("fullstar");
            settings.AddComponent<LockControl>();
        };
        Player.scenes["About"] = () =>
        {
            var about = new GameObject("About").AddComponent<GUIAbout>();
            about.quabeTixLogo = Art("quabeTixLogo");
            about.GameLogo = Art("GameLogo");
        };
        Player.scenes["Loading"] = () => new GameObject("Loading").AddComponent<Loading>();
        Player.scenes["Game"] = MainCamera;
        Player.scenes["Editor"] = MainCamera;
    }

    private static void MainCamera()
    {
        // Camera.main finds this camera by its tag; at z = -10 it looks along +Z toward the riders
        // at z = 0.
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0, 0, -10);
    }

    /// <summary>
    /// Each texture is 1×1 and is told apart only by its name, which GUI.DrawTexture records and
    /// the tests look for in the drawn lines.
    /// </summary>
    private static Texture2D Art(string name)
    {
        return new Texture2D(1, 1) { name = name };
    }
}
