using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the program afresh on a data folder of its own, with the start's scenes.</summary>
public abstract class GameTest
{
    protected GameTest()
    {
        Restart(Directory.CreateTempSubdirectory().FullName);
        Scenes.Register();
    }

    protected static string Drawn { get { return string.Join("\n", GUI.drawn); } }

    /// <summary>As a new run of the program: no objects, the scripts' statics as they start, the data folder read anew.</summary>
    protected static void Restart(string dataPath)
    {
        GameObject.all.Where(g => g.transform.parent == null).ToList().ForEach(UnityEngine.Object.Destroy);
        foreach (var type in typeof(Splash).Assembly.GetTypes())
        {
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            type.TypeInitializer?.Invoke(null, null);
        }
        Application.persistentDataPath = dataPath;
        Player.quit = false;
    }

    protected static void Frames(int count)
    {
        for (; count > 0; count--) Player.Step();
    }

    protected static void Load(string scene)
    {
        Application.LoadLevel(scene);
        Frames(2);
    }

    protected static void Click(string text)
    {
        GUI.click = text;
        Frames(2);
    }

    protected static void Press(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        Input.SetMouseButton(true);
        Frames(1);
        Input.SetMouseButton(false);
    }
}
