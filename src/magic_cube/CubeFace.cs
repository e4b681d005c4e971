using UnityEngine;

namespace magic_cube
{
    /// <summary>
    /// The six faces in F, R, B, L, U, D order, so a face's underlying int is its position; None
    /// marks no face and must stay last.
    /// </summary>
    public enum CubeFace
    {
        /// <summary>
        /// 前面
        /// </summary>
        F,  //front
        /// <summary>
        /// 右面
        /// </summary>
        R,  //right
        /// <summary>
        /// 后面
        /// </summary>
        B,  //back
        /// <summary>
        /// 左面
        /// </summary>
        L,  //left
        /// <summary>
        /// 上面
        /// </summary>
        U,  //up
        /// <summary>
        /// 下面
        /// </summary>
        D,  //down
        /// <summary>
        /// Sentinel for no face hit or selected.
        /// </summary>
        None
    }
}
