/// <summary>
/// What kind of scene the user is in, and whether the dungeon there is over.
/// </summary>
public class SceneParamManager : Singleton<SceneParamManager>
{
    public EnumSceneType CurrentType;
    public bool DungeonIsOver;

    public bool EquipType(EnumSceneType type)
    {
        return CurrentType == type;
    }
}

/// <summary>
/// The dungeon the user is in; 0 out of any dungeon.
/// </summary>
public class DungeonModule : BaseObject
{
    public int CurrentDungeonId;
}
