/// <summary>
/// The scene the user is in (GCEnterScene), its SceneMap row and kind, and whether the dungeon
/// there is over.
/// </summary>
public class SceneParamManager : Singleton<SceneParamManager>
{
    public EnumSceneType CurrentType;
    public bool DungeonIsOver;

    public int SceneId { get; private set; }

    /// <summary>
    /// The SceneMap row of the scene; null before a scene is entered or without a row.
    /// </summary>
    public SceneMapPrototype CurrentPrototype { get; private set; }

    public void SetScene(int sceneId)
    {
        SceneId = sceneId;
        CurrentPrototype = Singleton<PrototypeManager>.Instance.GetPrototype<SceneMapPrototype>(sceneId);
        CurrentType = CurrentPrototype == null ? default(EnumSceneType) : (EnumSceneType)CurrentPrototype.sceneType;
    }

    public bool EquipType(EnumSceneType type)
    {
        return CurrentType == type;
    }

    public override void On_Destroy()
    {
        SceneId = 0;
        CurrentPrototype = null;
        base.On_Destroy();
    }
}
