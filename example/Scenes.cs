// The host's scenes: each builder makes the objects a scene of the app holds, wires the scripts'
// public fields to them and leaves pages, dialogs and hints hidden, as the scene would have them.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    public static void Register()
    {
        Host.Register("menu", Menu, 0);
        Host.Register("scan", Scan, 1);
        Host.Register("solve", Solve, 2);
        Host.Register("scan again", Scan, 4);
        Host.Register("S1", Study, 5);
        Host.Register("video", Video, 6);
        Host.Register("测试", () => Script<LoadingScene>("Loading"));
        Host.Register("Form1", Form);
        Host.Register("ReadCamera", () =>
        {
            Camera.On();
            Script<ReadCamera>("ReadCamera").plane1.AddComponent<Renderer>();
        });
    }

    /// <summary>
    /// An object holding the script T; every public field the scene would fill in gets an object
    /// of that field's name (with a Text, Image or Toggle where the field asks for one), and the
    /// objects named in hidden start hidden.
    /// </summary>
    public static T Script<T>(string name, params string[] hidden) where T : Component
    {
        var go = new GameObject(name);
        var script = go.AddComponent<T>();
        foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(script) == null))
        {
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, Get(f.Name));
            else if (f.FieldType == typeof(RectTransform)) f.SetValue(script, new GameObject(f.Name, typeof(RectTransform)).transform);
            else if (typeof(Component).IsAssignableFrom(f.FieldType))
            {
                var holder = Get(f.Name);
                f.SetValue(script, holder.Components.FirstOrDefault(f.FieldType.IsInstanceOfType) ?? holder.AddComponent(f.FieldType));
            }
            else if (f.FieldType == typeof(Texture2D)) f.SetValue(script, new Texture2D(8, 8));
        }
        foreach (string h in hidden) Get(h).SetActive(false);
        return script;
    }

    /// <summary>The scene's object of that name, made when there is none yet.</summary>
    public static GameObject Get(string name) => Host.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);

    /// <summary>A child object under parent.</summary>
    public static GameObject Child(GameObject parent, string name, params Type[] types)
    {
        var go = new GameObject(name, types);
        go.transform.SetParent(parent.transform);
        return go;
    }

    static void Menu()
    {
        Script<UI_Comtroller>("UI_Comtroller", "MusicOff", "Quit", "MusicBGM", "testUI", "HelpPage").gameObject.AddComponent<AudioSource>().Play();
        Script<Window>("Window");
        var page = Script<PageUPDown>("PageUPDown");
        page.gameObject.AddComponent<Image>();
        page.Circumstance = new[] { new Sprite("Page1"), new Sprite("Page2"), new Sprite("Page3") };
    }

    static void Video()
    {
        Script<VideoController>("VideoController");
        var player = Get("VideoPlayer").AddComponent<UnityEngine.Video.VideoPlayer>();
        player.frameCount = 750;
        player.frameRate = 30;
    }

    /// <summary>Form1 with its 48 sticker Images, unpainted (grey) until the user colours them.</summary>
    static void Form()
    {
        var form = Script<Form1>("Form1");
        foreach (var f in typeof(Form1).GetFields().Where(f => f.FieldType == typeof(GameObject)))
            ((GameObject)f.GetValue(form)).AddComponent<Image>().color = Color.gray;
    }
}
