// Test helper: opens a scene as the host builds it, from a fresh start, and runs user actions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep state in static fields, as in Unity, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    static readonly List<(FieldInfo field, object value)> initial;
    public static readonly List<string> Logs = new List<string>();

    static Play()
    {
        Scenes.Register();
        initial = typeof(OrderCube).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .Select(f => (f, f.GetValue(null))).ToList();
        Host.log = line => { lock (Logs) Logs.Add(line); };
    }

    /// <summary>A fresh start: every script's static field as at launch, then the scene opened.</summary>
    public static void Open(string scene)
    {
        Host.Reset();
        foreach (var (field, value) in initial) field.SetValue(null, value);
        lock (Logs) Logs.Clear();
        Host.Load(int.TryParse(scene, out int i) ? Host.NameOf(i) : scene);
    }

    /// <summary>Runs host action lines, as the example's action file does.</summary>
    public static void Do(params string[] actions)
    {
        foreach (string a in actions) Actions.Run(a);
    }

    public static GameObject Obj(string name) => Actions.Find(name);
    public static bool Shown(string name) => Actions.Find(name).activeSelf;
    public static T Get<T>() where T : Component =>
        Host.Objects.Select(o => o.GetComponent<T>()).First(c => c != null);
}
