// Stand-in for the lesson-video server (http://media.example/download/kecheng1.mp4 ... kecheng20.mp4),
// which cannot be had here: a small HTTP server on 127.0.0.1 that serves the files of a folder for
// GET /download/<name>. It also answers proxy-form requests (GET http://media.example/download/...),
// so the app's URLs reach it through the standard proxy setting, http_proxy=http://127.0.0.1:<port>.
// Run: dotnet run --project stubs/MediaServer -- <folder> <port>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public class MediaServer : IDisposable
{
    readonly TcpListener listener;
    readonly string folder;

    /// <summary>Listens on 127.0.0.1:port; requests wait until Run answers them.</summary>
    public MediaServer(string folder, int port)
    {
        this.folder = folder;
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
    }

    /// <summary>Answers requests until the server is disposed.</summary>
    public async Task Run()
    {
        while (true)
        {
            TcpClient client;
            try { client = await listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Answer(client));
        }
    }

    /// <summary>One request, one answer, then the connection closes.</summary>
    void Answer(TcpClient client)
    {
        using (client)
        {
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
            string target = request.Length > 1 ? request[1] : "";
            if (target.StartsWith("http://")) target = target.Substring(Math.Max(target.IndexOf('/', 7), 0));
            string path = Path.Combine(folder, Path.GetFileName(target));
            bool found = request[0] == "GET" && target.StartsWith("/download/") && File.Exists(path);
            byte[] body = found ? File.ReadAllBytes(path) : new byte[0];
            Console.WriteLine("[media server] " + request[0] + " " + target + (found ? " 200 (" + body.Length + " bytes)" : " 404"));
            string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: video/mp4\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head));
            stream.Write(body);
        }
    }

    public void Dispose() => listener.Stop();

    static void Main(string[] args)
    {
        using var server = new MediaServer(args[0], int.Parse(args[1]));
        Console.WriteLine("[media server] serves " + Path.GetFullPath(args[0]) + " on http://127.0.0.1:" + args[1]);
        server.Run().Wait();
    }
}
