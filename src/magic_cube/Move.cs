/*
 * Basic turn kinds: six sharing CubeFace's letters, then M, E, S and None.
 */
using UnityEngine;

namespace magic_cube
{
    /// <summary>
    /// 基础转动方式
    /// </summary>
    public enum Move
    {
        F,
        R,
        B,
        L,
        U,
        D,
        M,
        E,
        S,
        None
    }

}
