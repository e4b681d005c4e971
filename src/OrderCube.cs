using UnityEngine;

/// <summary>
/// Puts the scanned stickers in the solver's cubie order and solves them. Besides the scan as read
/// it tries the yellow face turned by one, two and three quarter turns clockwise, the face most
/// easily held turned, so the user can pick the reading that is a real cube.
/// </summary>
public class OrderCube : MonoBehaviour
{
    /// <summary>
    /// The scan in cubie order and its solution; null while there is none.
    /// </summary>
    public static string InPutC, OutPutC;
    /// <summary>
    /// The yellow face turned by one quarter turn clockwise, and its solution.
    /// </summary>
    public static string InPutC2, OutPutC2;
    /// <summary>
    /// The yellow face turned by two quarter turns, and its solution.
    /// </summary>
    public static string InPutC3, OutPutC3;
    /// <summary>
    /// The yellow face turned by three quarter turns clockwise, and its solution.
    /// </summary>
    public static string InPutC4, OutPutC4;
    /// <summary>
    /// Solve the four readings when the solve scene starts; AnimScript raises it again on a restart.
    /// </summary>
    public static bool con = true;
    /// <summary>
    /// Put the scan in order when the solve scene starts; AnimScript raises it again on a restart.
    /// </summary>
    public static bool isPut = true;

    // Read once, on the scene's first frame: a restart raises the flags in the frame that leaves
    // the scene, and they must last until the next solve scene.
    void Start()
    {
        if (isPut)
        {
            InPutC = Order(0);
            InPutC2 = Order(1);
            InPutC3 = Order(2);
            InPutC4 = Order(3);
            isPut = false;
        }
        if (con)
        {
            OutPutC = Solve(InPutC);
            OutPutC2 = Solve(InPutC2);
            OutPutC3 = Solve(InPutC3);
            OutPutC4 = Solve(InPutC4);
            con = false;
        }
    }

    /// <summary>
    /// The solution of one reading, or null when the reading is no real cube.
    /// </summary>
    string Solve(string input)
    {
        try
        {
            return RubikSolve.GetResult(input);
        }
        catch (System.Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// The cubies UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR, each written
    /// as the letters of its stickers, with the yellow face's reading turned clockwise.
    /// </summary>
    string Order(int turns)
    {
        string[] U = { null, TakePhoto.U1, TakePhoto.U2, TakePhoto.U3, TakePhoto.U4, "U", TakePhoto.U6, TakePhoto.U7, TakePhoto.U8, TakePhoto.U9 };
        for (int i = 0; i < turns; i++)
        {
            // A quarter turn clockwise: the left column, read upwards, becomes the top row.
            U = new[] { null, U[7], U[4], U[1], U[8], "U", U[2], U[9], U[6], U[3] };
        }
        string[] R = { null, TakePhoto.R1, TakePhoto.R2, TakePhoto.R3, TakePhoto.R4, "R", TakePhoto.R6, TakePhoto.R7, TakePhoto.R8, TakePhoto.R9 };
        string[] F = { null, TakePhoto.F1, TakePhoto.F2, TakePhoto.F3, TakePhoto.F4, "F", TakePhoto.F6, TakePhoto.F7, TakePhoto.F8, TakePhoto.F9 };
        string[] D = { null, TakePhoto.D1, TakePhoto.D2, TakePhoto.D3, TakePhoto.D4, "D", TakePhoto.D6, TakePhoto.D7, TakePhoto.D8, TakePhoto.D9 };
        string[] L = { null, TakePhoto.Left1, TakePhoto.Left2, TakePhoto.Left3, TakePhoto.Left4, "L", TakePhoto.Left6, TakePhoto.Left7, TakePhoto.Left8, TakePhoto.Left9 };
        string[] B = { null, TakePhoto.B1, TakePhoto.B2, TakePhoto.B3, TakePhoto.B4, "B", TakePhoto.B6, TakePhoto.B7, TakePhoto.B8, TakePhoto.B9 };
        return U[8] + F[2] + " " + U[6] + R[2] + " " + U[2] + B[2] + " " + U[4] + L[2] + " "
            + D[2] + F[8] + " " + D[6] + R[8] + " " + D[8] + B[8] + " " + D[4] + L[8] + " "
            + F[6] + R[4] + " " + F[4] + L[6] + " " + B[4] + R[6] + " " + B[6] + L[4] + " "
            + U[9] + F[3] + R[1] + " " + U[3] + R[3] + B[1] + " " + U[1] + B[3] + L[1] + " " + U[7] + L[3] + F[1] + " "
            + D[3] + R[7] + F[9] + " " + D[1] + F[7] + L[9] + " " + D[7] + L[7] + B[9] + " " + D[9] + B[7] + R[9];
    }
}
