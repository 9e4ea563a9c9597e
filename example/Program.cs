// The start: registers the scenes, loads "Splash" and steps the player loop on the commands read
// from standard input (see README.md); without input it runs until the game quits.
using System;
using System.Globalization;
using UnityEngine;

Scenes.Register();
Application.LoadLevel("Splash");
string line;
// Commands are read until standard input ends or a command sets Player.quit; the loop after this
// one then keeps stepping frames without input until the game quits.
while (!Player.quit && (line = Console.ReadLine()) != null)
{
    var word = line.Split(' ');
    // Numbers are parsed with the invariant culture, so 0.5 reads as one half on any locale; a
    // missing or non-numeric word throws.
    float Number(int i) => float.Parse(word[i], CultureInfo.InvariantCulture);
    // arg is the rest of the line after the command word, so "click Style 3" sets the click text
    // to "Style 3", space included.
    var arg = line.Substring(word[0].Length).Trim();
    switch (word[0])
    {
        case "frames":
            for (var n = (int)Number(1); n > 0 && !Player.quit; n--)
            {
                // A new level is only loaded at the end of Player.Step, so comparing the level
                // name before and after each step reports every scene change.
                var before = Application.loadedLevelName;
                Player.Step();
                if (Application.loadedLevelName != before) Console.WriteLine("loaded " + Application.loadedLevelName);
            }
            break;
        case "screen": GUI.drawn.ForEach(Console.WriteLine); break;
        case "click": GUI.click = arg; break;
        case "type": GUI.typed = arg; break;
        case "key": Input.Hold(Enum.Parse<KeyCode>(word[1]), (int)Number(2)); break;
        case "mouse": Input.mousePosition = new Vector3(Number(1), Number(2), 0); break;
        case "press": Input.SetMouseButton(true); break;
        case "release": Input.SetMouseButton(false); break;
        case "scene":
            Console.WriteLine("scene " + Application.loadedLevelName);
            GameObject.all.ForEach(g => Console.WriteLine(g.name + " " + g.transform.position));
            break;
        case "move": GameObject.Find(word[1]).transform.position = new Vector3(Number(2), Number(3), 0); break;
        case "hit": GameObject.Find(word[1]).SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0, Number(2), 0) }); break;
        case "quit": Application.Quit(); break;
    }
}
while (!Player.quit) Player.Step();
