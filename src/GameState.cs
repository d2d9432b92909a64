/// <summary>
/// One state of the game's flow; GameStateManager enters, updates and leaves it.
/// </summary>
public abstract class GameState
{
    public virtual void EnterState(GameState preState, object param)
    {
    }

    public virtual void LeaveState(GameState nextState)
    {
    }

    public virtual void OnUpdate(float deltaTime)
    {
    }
}

/// <summary>
/// The game's states; the class of each is named after it with "State" added.
/// </summary>
public enum GameStateType
{
    Update,
    StartGame,
    SDKLogin,
    Login,
    SelectRoles,
    ReSelectPlayer,
    BrinobexAlphaTest,
}
