// The host (Unity's part): builds the scenes, runs frames and reads one user action a line from
// standard input. It holds no game logic.
using System;
using UnityEngine;

Scenes.Register();
Application.persistentDataPath = System.IO.Directory.CreateTempSubdirectory("app-data-").FullName; // a fresh device
Host.Load(Host.NameOf(0));
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
    Console.WriteLine("> " + line.Trim());
    Actions.Run(line);
}
if (Application.quitRequested) Console.WriteLine("[host] the app quit");
