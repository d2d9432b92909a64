using com.mile.common.message;
using UnityEngine;

/// <summary>
/// The conversions between engine vectors and the protocol's Vector3Info, which carries each
/// coordinate as a whole number of hundredths.
/// </summary>
public static class CommonUtils
{
    private const float Scale = 100f;

    public static Vector3 ToVector3(this Vector3Info info)
    {
        if (info == null)
        {
            return Vector3.zero;
        }
        return new Vector3(info.X / Scale, info.Y / Scale, info.Z / Scale);
    }

    public static Vector3Info ToPBVector3(this Vector3 v)
    {
        Vector3Info info = new Vector3Info();
        info.X = Mathf.RoundToInt(v.x * Scale);
        info.Y = Mathf.RoundToInt(v.y * Scale);
        info.Z = Mathf.RoundToInt(v.z * Scale);
        return info;
    }

    /// <summary>
    /// The direction made unit length, then converted.
    /// </summary>
    public static Vector3Info NomallizeToPBVector3(this Vector3 v)
    {
        return v.normalized.ToPBVector3();
    }
}
