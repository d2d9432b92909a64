/// <summary>
/// Table access for the scene-editing tools (SceneNPCPrototype); reads the tables the game has
/// loaded into PrototypeManager.
/// </summary>
public class EditorPrototypeManager : EditorSingleton<EditorPrototypeManager>
{
    /// <summary>
    /// The row with that id, or null (logged) when the table or the row is missing.
    /// </summary>
    public T GetPrototype<T>(int prototypeId) where T : BasePrototype
    {
        return Singleton<PrototypeManager>.Instance.GetPrototype<T>(prototypeId);
    }
}
