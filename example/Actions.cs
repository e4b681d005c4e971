// The host's user actions: Unity's event system, the camera in front of the cube and the clock.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// Runs one user action a line as read by the host's loop; most actions then advance one frame so
/// that the scripts' Update sees the change.
/// </summary>
public static class Actions
{
    /// <summary>Length of one frame, in seconds.</summary>
    public const float Frame = 1f / 30;

    public static void Run(string line)
    {
        // Empty entries are dropped, so extra spaces between words are harmless; an empty line
        // would fail at a[0], which is why the host's loop skips blank lines.
        string[] a = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (a[0])
        {
            case "click":
                // "click Type.Method" invokes that public method, with no arguments, on the first
                // component in the scene whose type has that name.
                string[] tm = a[1].Split('.');
                var target = Host.Objects.SelectMany(o => o.Components).FirstOrDefault(c => c.GetType().Name == tm[0])
                    ?? throw new ArgumentException("No " + tm[0] + " in scene " + Host.scene);
                target.GetType().GetMethod(tm[1]).Invoke(target, null);
                Host.Step(Frame);
                break;
            case "toggle":
                Path(a[1]).GetComponent<Toggle>().isOn = a[2] == "on";
                Host.Step(Frame);
                break;
            case "key":
                Host.PressKey(Enum.Parse<KeyCode>(a[1]));
                Host.Step(Frame);
                break;
            case "paint":
                // The object is found by name even while hidden, and alpha is fixed at 1; for
                // example "paint U1 1 0 0" makes it red.
                Find(a[1]).GetComponent<Image>().color = new Color(F(a[2]), F(a[3]), F(a[4]), 1);
                Host.Step(Frame);
                break;
            case "show":
                // No frame runs here; a later action's step or wait lets the scene see the new
                // camera frame.
                Camera.Show(a[1]);
                break;
            case "wait":
                Wait(F(a[1]));
                break;
            case "load":
                // A number is a build index turned into a scene name, so "load 2" opens the scene
                // registered as "solve".
                Host.Load(int.TryParse(a[1], out int i) ? Host.NameOf(i) : a[1]);
                break;
            case "seek": // the video's seek bar dragged to a fraction 0..1
                // This takes the first VideoPlayer among the scene's objects, and First throws
                // when there is none.
                var video = Host.Objects.Select(o => o.GetComponent<VideoPlayer>()).First(v => v != null);
                video.SetVideoProgression(F(a[1]));
                Console.WriteLine("video: " + video.GetVideoTimeCount() + " s long, at " + video.time + " s (" + video.GetVideoProgression() + ")");
                Host.Step(Frame);
                break;
            case "print":
                Print();
                break;
            default:
                throw new ArgumentException("Unknown action: " + line);
        }
    }

    public static void Wait(float seconds)
    {
        // The time is rounded to whole frames: "wait 1" gives 30 steps and "wait 0.01" gives none.
        // The loop stops early once the app asks to quit.
        for (int n = (int)Math.Round(seconds / Frame); n > 0 && !Application.quitRequested; n--) Host.Step(Frame);
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse the same whatever the machine's locale.
    /// </summary>
    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    /// <summary>Any object of the loaded scene by name, shown or hidden.</summary>
    public static GameObject Find(string name) =>
        Host.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("No object " + name);

    /// <summary>An object by its path of names from a root, like BG/List/Lessons/Lesson1.</summary>
    public static GameObject Path(string path)
    {
        string[] p = path.Split('/');
        // The first name must be a root object; each further name picks the first child with that
        // name, and First throws when a name is missing.
        Transform t = Host.Objects.First(o => o.name == p[0] && o.transform.parent == null).transform;
        foreach (string n in p.Skip(1)) t = t.Cast<Transform>().First(c => c.name == n);
        return t.gameObject;
    }

    /// <summary>The loaded scene, its visible panels and the text of every active Text.</summary>
    public static void Print()
    {
        Console.WriteLine("scene: " + Host.scene);
        // Only root objects that are themselves active count as shown.
        Console.WriteLine("shown: " + string.Join(", ", Host.Objects
            .Where(o => o.transform.parent == null && o.activeSelf).Select(o => o.name)));
        // activeInHierarchy leaves out Texts under a hidden parent.
        foreach (var t in Host.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Text>()).Where(t => t != null))
            Console.WriteLine("text " + t.name + ": " + t.text);
    }
}
