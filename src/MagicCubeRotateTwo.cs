/*
 * Sets one rotation speed shared by all instances, picking from two preset pairs by
 * UI_Comtroller.SpecialHigh.
 */
using UnityEngine;

public partial class MagicCubeRotateTwo : MonoBehaviour {

    public static float rotateSpeed;

    public void SpeedChange()//speed change
    {
        if(UI_Comtroller.SpecialHigh)
        {
            rotateSpeed = 8;
        } else 
        {
            rotateSpeed = 2;
        }
    }

    /// <summary>
    /// Half of SpeedChange's values: 4 instead of 8, 1 instead of 2.
    /// </summary>
    public void SpeedChange1()//speed change
    {
        if(UI_Comtroller.SpecialHigh)
        {
            rotateSpeed = 4;
        } else 
        {
            rotateSpeed = 1;
        }
    }
}
