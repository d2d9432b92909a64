using UnityEngine;

/// <summary>
/// Whether the game's systems are open to the player: a system is open when the SysOpenLimit
/// table has its row.
/// </summary>
public class SystemOpenLimitManager : Singleton<SystemOpenLimitManager>
{
    public bool IsAlreadyOpen(EnumSystemOpen type)
    {
        return SystemOpenLimitPrototype.GetPrototypeByUI(type) != null;
    }
}

/// <summary>
/// The scene the user is in (GCEnterScene) and its SceneMap row.
/// </summary>
public class SceneParamManager : Singleton<SceneParamManager>
{
    public int SceneId { get; private set; }

    /// <summary>
    /// The SceneMap row of the scene; null before a scene is entered or without a row.
    /// </summary>
    public SceneMapPrototype CurrentPrototype { get; private set; }

    public void SetScene(int sceneId)
    {
        SceneId = sceneId;
        CurrentPrototype = Singleton<PrototypeManager>.Instance.GetPrototype<SceneMapPrototype>(sceneId);
    }

    /// <summary>
    /// Whether the scene is of the kind.
    /// </summary>
    public bool EquipType(EnumSceneType type)
    {
        return CurrentPrototype != null && CurrentPrototype.sceneType == (int)type;
    }

    public override void On_Destroy()
    {
        SceneId = 0;
        CurrentPrototype = null;
        base.On_Destroy();
    }
}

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
