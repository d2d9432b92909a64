/// <summary>
/// The part of MissionManager that MissionManager.cs calls and does not hold.
/// </summary>
public partial class MissionManager
{
    /// <summary>
    /// Reads a mission position "scene|x|y|z" (Mission notCompletePosition / completePosition);
    /// false when it is missing or short.
    /// </summary>
    public static bool TryGetPosition(string[] strs, out int sceneId, out UnityEngine.Vector3 position)
    {
        sceneId = 0;
        position = UnityEngine.Vector3.zero;
        if (!CheckStringArrayLength(strs, 4))
        {
            return false;
        }
        float x, y, z;
        if (!int.TryParse(strs[0], out sceneId)
            || !float.TryParse(strs[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out x)
            || !float.TryParse(strs[2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out y)
            || !float.TryParse(strs[3], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out z))
        {
            return false;
        }
        position = new UnityEngine.Vector3(x, y, z);
        return true;
    }
}
