using System;

/// <summary>
/// The events of the dungeon the player is in: TriggerEvent runs the client actions of a
/// DungeonEvent row (its DungeonEventFunc rows) through SignalManager; each action says when it
/// is done (SetFuncComplete), and when all are, the row's next event runs.
/// </summary>
public class DungeonModule : BaseObject
{
    /// <summary>
    /// The event whose actions are under way, 0 when none.
    /// </summary>
    public int CurrentEventId { get; private set; }

    /// <summary>
    /// The dungeon the user is in; 0 out of any dungeon.
    /// </summary>
    public int CurrentDungeonId;

    private bool[] m_FuncComplete = new bool[0];
    private bool m_Triggering;

    /// <summary>
    /// Runs the client actions of the event. An action row gives its handler by type, its delay in
    /// milliseconds and its parameters; one marked nowComplete does not hold the event up.
    /// </summary>
    public void TriggerEvent(int eventId)
    {
        DungeonEventPrototype dungeonEvent = Singleton<PrototypeManager>.Instance.GetPrototype<DungeonEventPrototype>(eventId);
        if (dungeonEvent == null)
        {
            GameLog.LogCtrl.Error("no dungeon event " + eventId);
            return;
        }
        CurrentEventId = eventId;
        m_FuncComplete = new bool[dungeonEvent.Func.Length];
        m_Triggering = true;
        for (int i = 0; i < dungeonEvent.Func.Length; i++)
        {
            int funcId;
            int.TryParse(dungeonEvent.Func[i], out funcId);
            DungeonEventFuncPrototype func = Singleton<PrototypeManager>.Instance.GetPrototype<DungeonEventFuncPrototype>(funcId);
            if (func == null || !Enum.IsDefined(typeof(DungeonSignalAffectType), func.Type))
            {
                GameLog.LogCtrl.Error("dungeon event " + eventId + ": no action " + dungeonEvent.Func[i]);
                m_FuncComplete[i] = true;
                continue;
            }
            if (func.NowComplete == 1)
            {
                m_FuncComplete[i] = true;
            }
            // Parameters: action id, type, delay in seconds, index in the event, then the row's own.
            object[] signalParams = new object[4 + func.Params.Length];
            signalParams[0] = func.PrototypeId;
            signalParams[1] = func.Type;
            signalParams[2] = func.Delay / 1000f;
            signalParams[3] = i;
            Array.Copy(func.Params, 0, signalParams, 4, func.Params.Length);
            string handler = "DungeonSignal" + (DungeonSignalAffectType)func.Type + "Affect";
            Singleton<SignalManager>.Instance.HandleSignal(handler, signalParams);
        }
        m_Triggering = false;
        CheckEventComplete();
    }

    /// <summary>
    /// The action at the index of the current event is done.
    /// </summary>
    public void SetFuncComplete(int index)
    {
        if (index < 0 || index >= m_FuncComplete.Length)
        {
            return;
        }
        m_FuncComplete[index] = true;
        CheckEventComplete();
    }

    private void CheckEventComplete()
    {
        if (m_Triggering || CurrentEventId == 0)
        {
            return;
        }
        foreach (bool complete in m_FuncComplete)
        {
            if (!complete)
            {
                return;
            }
        }
        DungeonEventPrototype dungeonEvent = Singleton<PrototypeManager>.Instance.GetPrototype<DungeonEventPrototype>(CurrentEventId);
        GameLog.LogCtrl.Debug("dungeon event " + CurrentEventId + " complete");
        CurrentEventId = 0;
        m_FuncComplete = new bool[0];
        if (dungeonEvent != null && dungeonEvent.NextId > 0)
        {
            TriggerEvent(dungeonEvent.NextId);
        }
    }

    protected override void OnRelease()
    {
        CurrentEventId = 0;
        m_FuncComplete = new bool[0];
    }
}
