/// <summary>
/// Small helpers shared by the game code.
/// </summary>
public static partial class Utilities
{
    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    public static string GetFileNameWithoutExtension(string path)
    {
        return MelreBex.Blade.FileAPI.FilePathHelper.GetFileNameWithoutExtension(path);
    }
}

public static partial class Utilities
{
    /// <summary>
    /// Reads a colour written "rrggbb" or "rrggbbaa" in hex, with or without a leading '#'.
    /// Returns false and gives white when the text is not such a colour.
    /// </summary>
    public static bool TryConvertToColor(string text, out UnityEngine.Color color)
    {
        color = UnityEngine.Color.white;
        if (string.IsNullOrEmpty(text))
        {
            return false;
        }
        string hex = text.Trim().TrimStart('#');
        uint value;
        if ((hex.Length != 6 && hex.Length != 8)
            || !uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out value))
        {
            return false;
        }
        if (hex.Length == 6)
        {
            value = (value << 8) | 0xff;
        }
        color = new UnityEngine.Color(((value >> 24) & 0xff) / 255f, ((value >> 16) & 0xff) / 255f, ((value >> 8) & 0xff) / 255f, (value & 0xff) / 255f);
        return true;
    }
}

public static partial class Utilities
{
    /// <summary>
    /// Shows the icon named iconName (a texture of the UI texture bundle) on texture; an empty name
    /// or a texture the bundle lacks leaves it with no texture.
    /// </summary>
    public static void SetItemIcon(UITexture texture, string iconName)
    {
        if (texture == null)
        {
            return;
        }
        texture.mainTexture = string.IsNullOrEmpty(iconName) ? null : AssetBundleManager.Instance.LoadUITexture(iconName);
    }

    /// <summary>
    /// Shows the row's icon on texture; a null row leaves it with no texture.
    /// </summary>
    public static void SetItemIcon(UITexture texture, BasePrototype prototype)
    {
        SetItemIcon(texture, prototype == null ? null : prototype.Icon);
    }

    /// <summary>
    /// Puts go and everything under it in the layer.
    /// </summary>
    public static void SetModelsInLayer(UnityEngine.GameObject go, int layer)
    {
        if (go == null)
        {
            return;
        }
        go.layer = layer;
        foreach (UnityEngine.Transform child in go.transform)
        {
            SetModelsInLayer(child.gameObject, layer);
        }
    }
}

public static partial class Utilities
{
    /// <summary>
    /// Turns the main camera back on after a screen stopped it drawing the world.
    /// </summary>
    public static void ResumeFreezedMainCamera()
    {
        UnityEngine.Camera camera = UnityEngine.Camera.main;
        if (camera != null)
        {
            camera.enabled = true;
        }
    }
}

public static partial class Utilities
{
    /// <summary>
    /// Turns go on or off; nothing for a missing object.
    /// </summary>
    public static void SetActive(UnityEngine.GameObject go, bool active)
    {
        if (go != null)
        {
            go.SetActive(active);
        }
    }
}

public static partial class Utilities
{
    /// <summary>
    /// A cool-down left, given in milliseconds, as "hh:mm:ss" (hours past a day counted on).
    /// </summary>
    public static string GetTimeColddownString(long milliseconds)
    {
        System.TimeSpan span = System.TimeSpan.FromMilliseconds(milliseconds < 0 ? 0 : milliseconds);
        return string.Format("{0:00}:{1:00}:{2:00}", (int)span.TotalHours, span.Minutes, span.Seconds);
    }
}
