/*
 * Extension helpers that convert between a VideoPlayer's time in seconds and a 0 to 1 progress
 * fraction.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public static class VideoTest
{
    /// <summary>
	/// 得到放影机的秒数的长度
	/// </summary>
	public static int GetVideoTimeCount(this VideoPlayer vp)
    {
        // Length is frameCount / frameRate, truncated: 300 frames at 30 fps gives 10.
        return (int)(vp.frameCount / vp.frameRate);
    }

    /// <summary>
	/// 返回放影机的进程。
	/// </summary>
	public static float GetVideoProgression(this VideoPlayer vp)
    {
        return (float)(vp.time / (vp.frameCount / vp.frameRate));
    }

    /// <summary>
	/// 设置放影机的目前播放时刻的进程
	/// </summary>
	public static void SetVideoProgression(this VideoPlayer vp, float progression)
    {
        // On that clip, a progression of 0.5 seeks to 5 seconds.
        float time = (int)vp.frameCount / vp.frameRate * progression;
        vp.time = time;
        vp.Play();
    }
}
