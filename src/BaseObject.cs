/// <summary>
/// A data module of the game: ModuleManager loads it when the modules start and releases it
/// when they end.
/// </summary>
public abstract class BaseObject
{
    public void Load()
    {
        OnLoad();
    }

    public void Release()
    {
        OnRelease();
    }

    protected virtual void OnLoad()
    {
    }

    protected virtual void OnRelease()
    {
    }
}

/// <summary>
/// A module that handles server messages: RegisterMessageHandler registers its handlers on
/// NetManager.
/// </summary>
public interface IServerMessage
{
    void RegisterMessageHandler();
}
