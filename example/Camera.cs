// The camera in front of the cube (the host's part): draws the face the user holds up, as the
// loaded scene's scanner sees it, into the camera frame (which the screen shows 1:1).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Camera
{
    /// <summary>The frame's size, and so the Screen's: small, so that a scan pass reads few pixels.</summary>
    public const int Width = 360, Height = 640;

    /// <summary>
    /// TakePhoto's scan colours, each squarely inside its hue band (hue in degrees): R red 0,
    /// U yellow 55, L purple 290, B green 111, D cyan 164, F blue 214; '?' is an indigo of hue 253,
    /// between the F and L bands, so no band takes it.
    /// </summary>
    static readonly Dictionary<char, Color> Scan = new Dictionary<char, Color>
    {
        ['R'] = new Color(0.9f, 0.1f, 0.1f), ['U'] = new Color(1f, 0.92f, 0.1f), ['L'] = new Color(0.6f, 0.1f, 0.7f),
        ['B'] = new Color(0.2f, 0.8f, 0.1f), ['D'] = new Color(0.1f, 0.85f, 0.65f), ['F'] = new Color(0.1f, 0.45f, 0.9f),
        ['?'] = new Color(0.35f, 0.2f, 0.9f),
    };

    /// <summary>
    /// ReadCamera's standard cube, in colours meeting its RGB thresholds: U yellow, D white, R red,
    /// L orange, F blue, B green; '?' (the same indigo) meets none of them.
    /// </summary>
    static readonly Dictionary<char, Color> Standard = new Dictionary<char, Color>
    {
        ['R'] = new Color(0.8f, 0.1f, 0.1f), ['U'] = new Color(0.95f, 0.85f, 0.05f), ['L'] = new Color(1f, 0.5f, 0.05f),
        ['B'] = new Color(0.05f, 0.6f, 0.2f), ['D'] = new Color(0.95f, 0.95f, 0.95f), ['F'] = new Color(0.05f, 0.15f, 0.7f),
        ['?'] = new Color(0.35f, 0.2f, 0.9f),
    };

    static readonly Color Room = new Color(0.15f, 0.15f, 0.15f), Plastic = new Color(0.02f, 0.02f, 0.02f);

    /// <summary>Turns the camera on: a frame with nothing held up, unless it already shows one.</summary>
    public static void On()
    {
        if (WebCamTexture.devices.Length == 0) Host.SetCameraFrame(Blank());
    }

    /// <summary>
    /// The camera now sees one face: nine letters, left to right and top to bottom as seen, the
    /// fifth being the face's centre. For TakePhoto the stickers fill the rectangle of anchors
    /// L5..L8 in the scan colours and the centre sticker, with its logo (cyan on the R and L faces,
    /// red on the others), fills the rectangle of anchors L1..L4. For ReadCamera the stickers are a
    /// 3x3 grid of height/6 squares around the frame's centre, in standard colours.
    /// </summary>
    public static void Show(string face)
    {
        if (face.Length != 9 || face.Any(c => !Scan.ContainsKey(c)))
            throw new ArgumentException("A face is nine of the letters URFDLB or ?, not " + face);
        var scripts = Host.Objects.SelectMany(o => o.Components).ToList();
        var frame = Blank();
        if (scripts.OfType<TakePhoto>().FirstOrDefault() is TakePhoto p)
        {
            Vector3 a = p.L5.position, b = p.L1.position;
            Grid(frame, a.x, a.y, p.L8.position.x - a.x, p.L6.position.y - a.y, face, Scan);
            float w = p.L4.position.x - b.x, h = p.L2.position.y - b.y;
            Fill(frame, b.x, b.y, w, h, Scan[face[4]]);
            Fill(frame, b.x + w / 3, b.y + h / 3, w / 3, h / 3, Scan["RL".Contains(face[4]) ? 'D' : 'R']);
        }
        else if (scripts.OfType<ReadCamera>().Any())
        {
            float s = Height / 6f;
            Grid(frame, Width / 2f - 1.5f * s, Height / 2f - 1.5f * s, 3 * s, 3 * s, face, Standard);
        }
        else throw new ArgumentException("No camera scanner in scene " + Host.scene);
        Host.SetCameraFrame(frame);
    }

    static Color[,] Blank()
    {
        var frame = new Color[Width, Height];
        for (int x = 0; x < Width; x++)
            for (int y = 0; y < Height; y++) frame[x, y] = Room;
        return frame;
    }

    /// <summary>The face's black plastic with its nine stickers, the top row at the top (y up).</summary>
    static void Grid(Color[,] frame, float x, float y, float w, float h, string face, Dictionary<char, Color> colours)
    {
        Fill(frame, x, y, w, h, Plastic);
        float cw = w / 3, ch = h / 3, gap = cw / 16;
        for (int i = 0; i < 9; i++)
            Fill(frame, x + i % 3 * cw + gap, y + (2 - i / 3) * ch + gap, cw - 2 * gap, ch - 2 * gap, colours[face[i]]);
    }

    static void Fill(Color[,] frame, float x, float y, float w, float h, Color c)
    {
        for (int i = Math.Max(0, (int)x); i < Math.Min(Width, (int)(x + w)); i++)
            for (int j = Math.Max(0, (int)y); j < Math.Min(Height, (int)(y + h)); j++) frame[i, j] = c;
    }
}
