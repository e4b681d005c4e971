// Stand-in for the Unity engine (not rebuilt here): the engine services the scripts call. The
// camera (a device) and the screen (a renderer) both show the host's current camera frame; the
// movie player only records what it was handed; WWW does a real HTTP GET.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Host.log(message?.ToString() ?? "Null");
    }

    public enum UserAuthorization { WebCam = 1, Microphone = 2 }

    public class AsyncOperation : IEnumerator
    {
        public bool isDone => true;
        public object Current => null;
        public bool MoveNext() => false;
        public void Reset() { }
    }

    public static class Application
    {
        internal static bool quit;
        /// <summary>Set by Quit; the host ends its run when it sees it.</summary>
        public static bool quitRequested => quit;
        public static string persistentDataPath = System.IO.Path.GetTempPath();
        public static void Quit() { quit = true; }
        /// <summary>Permission requests are granted at once.</summary>
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode) => new AsyncOperation();
        public static bool HasUserAuthorization(UserAuthorization mode) => true;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    /// <summary>The screen shows the camera frame 1:1.</summary>
    public static class Screen
    {
        internal static Color[,] frame;
        public static int width => frame?.GetLength(0) ?? 1080;
        public static int height => frame?.GetLength(1) ?? 1920;
        public static int sleepTimeout;

        internal static Color Pixel(int x, int y) =>
            frame == null || x < 0 || y < 0 || x >= frame.GetLength(0) || y >= frame.GetLength(1) ? Color.black : frame[x, y];
    }

    public static class SystemInfo
    {
        public static string deviceModel = "Stand-in device";
    }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        /// <summary>Textures made and not yet destroyed: what they hold stays in memory until then.</summary>
        public static int alive;
        Color[,] pixels;
        public Texture2D(int width, int height)
        {
            this.width = Math.Max(width, 0);
            this.height = Math.Max(height, 0);
            pixels = new Color[this.width, this.height];
            alive++;
        }

        internal override void Free()
        {
            if (pixels == null) return;
            pixels = null;
            alive--;
        }

        public Color GetPixel(int x, int y) =>
            pixels[Math.Clamp(x, 0, width - 1), Math.Clamp(y, 0, height - 1)];

        /// <summary>Copies a rectangle of the screen (the camera frame) to (destX, destY).</summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps = true)
        {
            for (int i = 0; i < (int)source.width; i++)
                for (int j = 0; j < (int)source.height; j++)
                    if (destX + i < width && destY + j < height)
                        pixels[destX + i, destY + j] = Screen.Pixel((int)source.x + i, (int)source.y + j);
        }
        public void Apply() { }
    }

    public struct WebCamDevice
    {
        public string name { get; internal set; }
    }

    /// <summary>The camera shows the host's current frame; there is one camera while it has one.</summary>
    public class WebCamTexture : Texture
    {
        public string deviceName;
        public bool isPlaying { get; private set; }
        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight, int requestedFPS) { this.deviceName = deviceName; }
        public static WebCamDevice[] devices =>
            Screen.frame == null ? new WebCamDevice[0] : new[] { new WebCamDevice { name = "Host camera" } };
        public override int width => Screen.width;
        public override int height => Screen.height;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public Color GetPixel(int x, int y) => Screen.Pixel(x, y);
    }

    public class Material
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public int playCount { get; private set; }
        public void Play() { isPlaying = true; playCount++; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public int playCount { get; private set; }
        public void Play() { isPlaying = true; playCount++; }
        public void Stop() { isPlaying = false; }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    /// <summary>The movie player reports the file it was handed, with its size, and returns.</summary>
    public static class Handheld
    {
        public static readonly List<string> played = new List<string>();
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode mode)
        {
            long size = System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : -1;
            played.Add(path);
            Debug.Log("[movie player] plays " + path + " (" + size + " bytes)");
        }
    }

    public class YieldInstruction { }
    public class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A real HTTP GET with the ordinary .NET client, which honours the standard proxy setting.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task<(byte[] bytes, string error)> task;

        /// <summary>A failed request gives what it got (an error page's bytes, or none) and an error:
        /// the HTTP status, or why nothing came; error is null on success.</summary>
        public WWW(string url)
        {
            task = Task.Run(async () =>
            {
                try
                {
                    var response = await client.GetAsync(url);
                    var body = await response.Content.ReadAsByteArrayAsync();
                    return (body, response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase);
                }
                catch (HttpRequestException e)
                {
                    return (new byte[0], e.Message);
                }
            });
        }

        public bool isDone => task.IsCompleted;
        public byte[] bytes => task.Result.bytes;
        public string error => task.Result.error;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Toggle : Behaviour
    {
        public bool isOn;
    }

    public class Button : Behaviour { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Host.Request(Host.NameOf(sceneBuildIndex));
        public static void LoadScene(string sceneName) => Host.Request(sceneName);
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public ulong frameCount;
        public float frameRate;
        public double time;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour { }
}
