using UnityEngine;
using UnityEngine.UI;

namespace magic_cube
{
    /// <summary>
    /// 转动方向
    /// </summary>
    public enum RotationDirection
    {
        /// <summary>
        /// Values are -1, 0, 1, so the direction can scale a rotation angle as a sign.
        /// </summary>
        CounterClockWise = -1,  //逆时针
        None,
        ClockWise   //顺时针
    }

    /// <summary>
    /// Swipe axis read from pointer drag.
    /// </summary>
    public enum SwipeDirection
    {
        None,
        H,  //水平方向滑动
        V   //垂直方向滑动
    }
}
