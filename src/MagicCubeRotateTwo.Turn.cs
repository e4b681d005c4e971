using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The half that turns the cube; it sits on the cube root of the solve scene. When AnimScript
/// enters move n going forward (XnStart raised, XnEnd low) it turns the layer of face Xn[0] by
/// Xn[1] quarter turns clockwise as seen looking at that face; when Last replays move n backward
/// (XnEnd raised) it turns that layer back. Turns run one at a time, rotateSpeed degrees a frame.
/// </summary>
public partial class MagicCubeRotateTwo
{
    /// <summary>
    /// AnimScript's X1 to X40, X1Start to X40Start and X1End to X40End, in move order.
    /// </summary>
    static readonly FieldInfo[] moves = Fields(""), starts = Fields("Start"), ends = Fields("End");

    /// <summary>
    /// Whether each move stood entered forward, or replayed backward, when the flags were last read.
    /// </summary>
    bool[] forward = new bool[40];
    bool[] backward = new bool[40];

    /// <summary>
    /// Turns asked for while another runs: the move and whether it is turned back.
    /// </summary>
    Queue<KeyValuePair<string, bool>> waiting = new Queue<KeyValuePair<string, bool>>();

    /// <summary>
    /// The cubies of the turning layer, the face's outward axis and the degrees still to turn about
    /// it (clockwise as seen looking at the face is positive); 0 when no turn runs.
    /// </summary>
    List<Transform> layer = new List<Transform>();
    Vector3 axis;
    float angleLeft;

    static FieldInfo[] Fields(string suffix)
    {
        return Enumerable.Range(1, 40).Select(n => typeof(AnimScript).GetField("X" + n + suffix)).ToArray();
    }

    // Flags already raised when the cube appears were not raised for it.
    void Start()
    {
        ReadFlags(false);
    }

    void Update()
    {
        ReadFlags(true);
        if (angleLeft == 0 && waiting.Count > 0)
        {
            var turn = waiting.Dequeue();
            Begin(turn.Key, turn.Value);
        }
        if (angleLeft != 0)
        {
            float step = System.Math.Min(rotateSpeed, System.Math.Abs(angleLeft)) * System.Math.Sign(angleLeft);
            foreach (Transform cubie in layer)
            {
                cubie.RotateAround(transform.position, axis, step);
            }
            angleLeft -= step;
        }
    }

    /// <summary>
    /// Queues a turn for each move entered forward or replayed backward since the flags were last
    /// read; a null move (past the last one) turns nothing.
    /// </summary>
    void ReadFlags(bool queue)
    {
        for (int i = 0; i < 40; i++)
        {
            bool start = (bool)starts[i].GetValue(null);
            bool end = (bool)ends[i].GetValue(null);
            string move = (string)moves[i].GetValue(null);
            if (queue && move != null && start && !end && !forward[i])
            {
                waiting.Enqueue(new KeyValuePair<string, bool>(move, false));
            }
            if (queue && move != null && end && !backward[i])
            {
                waiting.Enqueue(new KeyValuePair<string, bool>(move, true));
            }
            forward[i] = start && !end;
            backward[i] = end;
        }
    }

    /// <summary>
    /// Starts turning the cubies on the move's face side: digit 1 a quarter turn clockwise, 2 a half
    /// turn, 3 a quarter turn counter-clockwise, the other way when turned back.
    /// </summary>
    void Begin(string move, bool back)
    {
        if (move[1] == '2')
        {
            SpeedChange1();
        }
        else
        {
            SpeedChange();
        }
        switch (move[0])
        {
            case 'R': axis = Vector3.right; break;
            case 'L': axis = Vector3.left; break;
            case 'U': axis = Vector3.up; break;
            case 'D': axis = Vector3.down; break;
            case 'F': axis = Vector3.back; break;
            default: axis = Vector3.forward; break;
        }
        angleLeft = (move[1] == '3' ? -90 : (move[1] - '0') * 90) * (back ? -1 : 1);
        layer.Clear();
        foreach (Transform cubie in transform)
        {
            Vector3 d = cubie.position - transform.position;
            if (d.x * axis.x + d.y * axis.y + d.z * axis.z > 0.5f)
            {
                layer.Add(cubie);
            }
        }
    }
}
