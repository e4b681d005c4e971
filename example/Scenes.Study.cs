// The host's study scene (5, "S1"): the lesson list, each lesson's page of step toggles, and the
// panels they open.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>Each lesson's page and how many steps it has.</summary>
    public static readonly (string page, int steps)[] Lessons =
    {
        ("FirstPage", 3), ("SecondPage", 1), ("ThirdPage", 3), ("FourthPage", 1),
        ("FifthPage", 3), ("SixthPage", 4), ("SevenPage", 2), ("EighthPage", 3),
    };

    static void Study()
    {
        var list = Child(Child(Get("BG"), "List"), "Lessons");
        for (int i = 1; i <= 8; i++) Child(list, "Lesson" + i, typeof(Toggle));
        foreach (var (page, steps) in Lessons)
        {
            var group = Child(Get(page), "Steps");
            for (int i = 1; i <= steps; i++) Child(group, "Step" + i, typeof(Toggle));
        }
        var s1 = Script<UI_ControllerS1>("UI_ControllerS1");
        foreach (var f in typeof(UI_ControllerS1).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "BG"))
            ((GameObject)f.GetValue(s1)).SetActive(false);
    }
}
