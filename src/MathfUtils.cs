using UnityEngine;

/// <summary>
/// Angles of directions on the ground.
/// </summary>
public static class MathfUtils
{
    /// <summary>
    /// The direction's angle on the ground in radians, clockwise from +z seen from above.
    /// </summary>
    public static float Vector3ToAngle(Vector3 dir)
    {
        return Mathf.Atan2(dir.x, dir.z);
    }

    /// <summary>
    /// v turned clockwise about the up axis by angle radians.
    /// </summary>
    public static Vector3 Vector3Rotato(Vector3 v, float angle)
    {
        float sin = Mathf.Sin(angle);
        float cos = Mathf.Cos(angle);
        return new Vector3(v.x * cos + v.z * sin, v.y, -v.x * sin + v.z * cos);
    }
}
