// The host's scan scenes (1 and 4): TakePhoto with its prompts and marks, Window02 and
// Ui_SecondCtroller.
using UnityEngine;

public static partial class Scenes
{
    static void Scan()
    {
        var photo = Script<TakePhoto>("TakePhoto",
            "YellowPage", "OrangePage", "GreenPage", "WhitePage", "BulePage",
            "NineYellow", "NinePurple", "NineGreen", "NineBuleGreen", "NineBule",
            "TureRed", "TureYellow", "TurePurple", "TureGreen", "TureBuleGreen", "TureBule");
        photo.gameObject.AddComponent<AudioSource>();
        photo.plane1.AddComponent<Renderer>();
        Script<Window02>("Window02", "HelpPage", "QuitPage");
        Get("BGMl").transform.position = new Vector3(0, 0, 0);
        Get("BGM").transform.position = new Vector3(1111, 1111, 1111);
        Script<Ui_SecondCtroller>("Ui_SecondCtroller", "Red");
    }
}
