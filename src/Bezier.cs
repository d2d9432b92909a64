using UnityEngine;

/// <summary>
/// Points of a quadratic Bezier curve.
/// </summary>
public static class Bezier
{
    /// <summary>
    /// count points evenly in t from start to end, pulled toward control.
    /// </summary>
    public static Vector3[] GetBeizerList(Vector3 start, Vector3 control, Vector3 end, int count)
    {
        Vector3[] points = new Vector3[count];
        for (int i = 0; i < count; i++)
        {
            float t = count > 1 ? (float)i / (count - 1) : 1f;
            float u = 1f - t;
            points[i] = start * (u * u) + control * (2f * u * t) + end * (t * t);
        }
        return points;
    }
}
