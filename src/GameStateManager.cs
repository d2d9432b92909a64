/*
 * Each state is created on first use from the class whose name is its GameStateType plus "State",
 * and then cached. A switch runs in a fixed order: leave the old state, store the new one, then
 * enter it with the previous state and the caller's param.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Holds the active GameState: SetActiveState leaves the old one and enters the new one, and
/// every frame the active state's OnUpdate runs.
/// </summary>
public class GameStateManager : Singleton<GameStateManager>
{
    private readonly Dictionary<GameStateType, GameState> m_States = new Dictionary<GameStateType, GameState>();
    private GameState m_ActiveState;

    public GameState ActiveState
    {
        get { return m_ActiveState; }
    }

    public void SetActiveState(GameStateType type, object param = null)
    {
        GameState next = GetState(type);
        if (next == null)
        {
            GameLog.LogCtrl.Error("no game state " + type);
            // An unknown type only logs. The current state stays active and is neither left nor
            // re-entered.
            return;
        }
        GameState previous = m_ActiveState;
        GameLog.LogCtrl.Info("game state " + (previous == null ? "none" : previous.GetType().Name) + " -> " + next.GetType().Name);
        if (previous != null)
        {
            previous.LeaveState(next);
        }
        // The field is set before EnterState runs, so ActiveState already returns the new state
        // inside EnterState.
        m_ActiveState = next;
        next.EnterState(previous, param);
    }

    private GameState GetState(GameStateType type)
    {
        GameState state;
        if (!m_States.TryGetValue(type, out state))
        {
            // For example, GameStateType.Login looks up "LoginState". Assembly.GetType needs the
            // namespace-qualified name, so only classes outside any namespace match.
            Type stateType = typeof(GameState).Assembly.GetType(type + "State");
            if (stateType == null)
            {
                return null;
            }
            // CreateInstance needs a parameterless constructor. The instance is kept, so
            // re-entering a state reuses the same object and its fields.
            state = (GameState)Activator.CreateInstance(stateType);
            m_States[type] = state;
        }
        return state;
    }

    public override void On_Update(float ElapsedSeconds)
    {
        if (m_ActiveState != null)
        {
            m_ActiveState.OnUpdate(ElapsedSeconds);
        }
    }
}
