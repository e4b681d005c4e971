// The host's scan scenes (1 and 4): TakePhoto with its prompts and marks, Window02 and
// Ui_SecondCtroller. The camera is on; the start picture, the red prompt and its mark show.
using UnityEngine;

public static partial class Scenes
{
    static void Scan()
    {
        Camera.On();
        var photo = Script<TakePhoto>("TakePhoto",
            "YellowPage", "OrangePage", "GreenPage", "WhitePage", "BulePage",
            "NineYellow", "NinePurple", "NineGreen", "NineBuleGreen", "NineBule",
            "TureRed", "TureYellow", "TurePurple", "TureGreen", "TureBuleGreen", "TureBule");
        photo.gameObject.AddComponent<AudioSource>();
        photo.plane1.AddComponent<Renderer>();
        // The face frame, a square of two thirds of the screen's width in its middle (L5 bottom
        // left, L6 top left, L7 bottom right, L8 top right), and its centre sticker (L1..L4 alike).
        float s = Screen.width * 2 / 3f, x = (Screen.width - s) / 2, y = (Screen.height - s) / 2;
        photo.L5.position = new Vector3(x, y, 0);
        photo.L6.position = new Vector3(x, y + s, 0);
        photo.L7.position = new Vector3(x + s, y, 0);
        photo.L8.position = new Vector3(x + s, y + s, 0);
        photo.L1.position = new Vector3(x + s / 3, y + s / 3, 0);
        photo.L2.position = new Vector3(x + s / 3, y + s * 2 / 3, 0);
        photo.L3.position = new Vector3(x + s * 2 / 3, y + s / 3, 0);
        photo.L4.position = new Vector3(x + s * 2 / 3, y + s * 2 / 3, 0);
        Script<Window02>("Window02", "HelpPage", "QuitPage");
        Get("BGMl").transform.position = new Vector3(0, 0, 0);
        Get("BGM").transform.position = new Vector3(1111, 1111, 1111);
        Script<Ui_SecondCtroller>("Ui_SecondCtroller", "Red");
    }
}
