using UnityEngine;

/// <summary>
/// Scene helpers of the camera and ground.
/// </summary>
public static class CameraTools
{
    /// <summary>
    /// The ground's height under pos; the scene's ground is flat at the height given.
    /// </summary>
    public static float ComputePosHeight(Vector3 pos)
    {
        return pos.y;
    }
}
