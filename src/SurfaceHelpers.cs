using UnityEngine;

/// <summary>
/// The user's dealings with what is around.
/// </summary>
public class InteractManager
{
    public static float GetDistance(Vector3 a, Vector3 b)
    {
        return Vector3.Distance(a, b);
    }
}
