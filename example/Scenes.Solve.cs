// The host's solve scene (2): the scripts, the 3D cube and the two candidate pickers.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>The 20 outer pieces, in the solver's order.</summary>
    public static readonly string[] Pieces =
        "UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR".Split(' ');

    /// <summary>Sticker children of a piece, child 0 to 5, and the side each stands on.</summary>
    public const string Sides = "UFRDLB";

    public static Vector3 Axis(char face) => face switch
    {
        'R' => Vector3.right, 'L' => Vector3.left, 'U' => Vector3.up,
        'D' => Vector3.down, 'F' => Vector3.back, _ => Vector3.forward,
    };

    static void Solve()
    {
        Script<OrderCube>("OrderCube");
        Script<Check>("Check", "Mistake");
        Script<AnimScript>("AnimScript", "PauseButton", "QuitPage");
        var menu1 = Script<ChoseInput>("ChoseInput").M1;
        Script<ChoseInput1>("ChoseInput1");
        Cube(Script<MagicCubeRotateTwo>("Cube").gameObject, "", Vector3.zero);
        Cube(Get("ChoseInput"), "1", new Vector3(-5, 0, 0));
        Cube(Get("ChoseInput1"), "2", new Vector3(5, 0, 0));
        Get("ChoseInput").transform.SetParent(menu1.transform);
        Get("ChoseInput1").transform.SetParent(Get("M2").transform);
        var ps = Script<PlayPS>("PlayPS");
        ps.gameObject.AddComponent<ParticleSystem>();
        ps.gameObject.AddComponent<AudioSource>();
        Script<ChangeScene>("ChangeScene");
    }

    /// <summary>26 cubies under root at integer positions around centre; the 20 outer pieces
    /// named with suffix, each with six stickers half a unit out on its sides.</summary>
    static void Cube(GameObject root, string suffix, Vector3 centre)
    {
        root.transform.position = centre;
        for (int x = -1; x <= 1; x++)
            for (int y = -1; y <= 1; y++)
                for (int z = -1; z <= 1; z++)
                {
                    if (x == 0 && y == 0 && z == 0) continue;
                    var at = new Vector3(x, y, z);
                    string piece = Pieces.FirstOrDefault(p => p.Aggregate(Vector3.zero, (v, c) => v + Axis(c)) == at);
                    var cubie = Child(root, piece == null ? "Centre" + suffix : piece + suffix);
                    cubie.transform.position = centre + at;
                    foreach (char side in Sides)
                        Child(cubie, side.ToString(), typeof(Renderer)).transform.position = centre + at + Axis(side) * 0.5f;
                }
    }
}
