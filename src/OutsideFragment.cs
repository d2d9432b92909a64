using UnityEngine;

// Members of parts of the larger game that this fragment does not hold (skills, pets, the trade
// run, maps, the follow directors ...), as far as the fragment's files call them (PlayerModule,
// UserActionListener, the entities, the attached effects, the missions): each in its plainest
// form.

/// <summary>
/// Plays the user's skills.
/// </summary>
public class SkillPlayer
{
    /// <summary>
    /// Forgets the positions kept for the skills under way.
    /// </summary>
    public void ClearCachePos()
    {
    }
}

/// <summary>
/// The small progress bar of timed actions (gathering ...): its screen is open while it runs.
/// </summary>
public class SmallProgressManager : Singleton<SmallProgressManager>
{
    public EnumUIType ShownType { get; private set; }
    public bool IsShown { get; private set; }
    private ActionQueue m_Finish;
    private ActionQueue m_OnEnd;

    /// <summary>
    /// Shows the bar (the screen of type, with the text textId) for seconds; when it runs out
    /// onFinish runs, when it is stopped onBreak.
    /// </summary>
    public void ShowSmallProgress(int textId, int sid, ActionQueue onFinish, ActionQueue onBreak, float seconds, EnumUIType type)
    {
        IsShown = true;
        ShownType = type;
        m_Finish = onFinish;
        m_OnEnd = onBreak;
        seconds = seconds < 0f ? 0f : seconds;
        UIControlCenter.UIManager.OpenUI(type, false, textId, seconds);
        vp_Timer.In(seconds, Finish);
    }

    private void Finish(float deltaTime)
    {
        if (!IsShown)
        {
            return;
        }
        IsShown = false;
        UIControlCenter.UIManager.CloseUI(ShownType);
        if (m_Finish != null)
        {
            m_Finish.Run();
        }
    }

    public void StopSmallProgressWithType(EnumUIType type)
    {
        if (IsShown && ShownType == type)
        {
            StopSmallProgress();
        }
    }

    public void StopSmallProgress()
    {
        if (!IsShown)
        {
            return;
        }
        IsShown = false;
        vp_Timer.Cancel(Finish);
        UIControlCenter.UIManager.CloseUI(ShownType);
        if (m_OnEnd != null)
        {
            m_OnEnd.Run();
        }
    }
}

/// <summary>
/// Actions run one after the other.
/// </summary>
public class ActionQueue
{
    private readonly System.Collections.Generic.List<MyAction> m_Actions = new System.Collections.Generic.List<MyAction>();

    public void QueueAction(MyAction action)
    {
        m_Actions.Add(action);
    }

    public void Run()
    {
        foreach (MyAction action in m_Actions)
        {
            action();
        }
    }
}

public static class ModuleHelper
{
    public static TeamModule teamModule
    {
        get { return ModuleManager.Instance.GetModule<TeamModule>(); }
    }

    public static NovitiateModule novitiateModule
    {
        get { return ModuleManager.Instance.GetModule<NovitiateModule>(); }
    }
}

namespace SR.Follow
{
    public enum EnumCommondType
    {
        Attack,
    }

    /// <summary>
    /// Makes the user follow the team's captain.
    /// </summary>
    public class FollowDirector : Singleton<FollowDirector>
    {
        public void StartFollow(long playerId)
        {
        }

        public void RemoveCommand(EnumCommondType type)
        {
        }

        public void Clear()
        {
        }
    }

    /// <summary>
    /// Makes the user's pet follow and defend the user.
    /// </summary>
    public class PetFollowDirector : Singleton<PetFollowDirector>
    {
        public void ListionHit(BaseEntity attacker)
        {
        }
    }
}

public class PetManager : Singleton<PetManager>
{
    /// <summary>
    /// Whether the entity in view is a pet of the user.
    /// </summary>
    public bool IsUserPet(long entityId)
    {
        OtherPetEntity pet = Singleton<EntityManager>.Instance.GetEntity<OtherPetEntity>(entityId);
        return pet != null && pet.masterId == Singleton<EntityManager>.Instance.UserId;
    }
}

/// <summary>
/// The trade run: carrying goods, the escort car.
/// </summary>
public class RunBusinessManager : Singleton<RunBusinessManager>
{
    public bool HasCommodity()
    {
        return false;
    }

    public void PauseFlowCar()
    {
    }

    public void PlayerRevive()
    {
    }

    /// <summary>
    /// The NPC named by the setting (SysConfig FindNovitiateNpc) to walk the user to; the walking
    /// is the trade run's path-finding, outside this fragment, so the request is only logged.
    /// </summary>
    public static void FindNpc(string npc)
    {
        GameLog.LogCtrl.Debug("FindNpc " + npc);
    }
}

public class RunBusinessCommodityManager : Singleton<RunBusinessCommodityManager>
{
    public void IsAutoChangeIdentity(PkModePrototype mode)
    {
    }
}

/// <summary>
/// The kind of a PK mode (PkMode "group"); the identities, the jail among them
/// (EnumPkGroupType.Jail), are group 1.
/// </summary>
public enum EnumPKModeCampType
{
    Identity = 1,
    Peace = 2,
    WarGroup = 3,
    PK = 4,
}

/// <summary>
/// Walking to places across maps on its own.
/// </summary>
public class MapTransferManager : Singleton<MapTransferManager>
{
    public bool IsAutoFind { get; private set; }

    public void StopAutoFind()
    {
        IsAutoFind = false;
    }

    public void ChangeSceneFinish()
    {
    }

    public void ChangeFightState(long fightState)
    {
    }
}

public class MapManager : Singleton<MapManager>
{
    public void ClearPathList()
    {
    }
}

public class TreasureMapManager : Singleton<TreasureMapManager>
{
    public void StopTreasure()
    {
    }
}

public class ClimbTowerManager : Singleton<ClimbTowerManager>
{
    public void ExitOpenClimbTowerUI()
    {
    }
}

public class UserSkillManager : Singleton<UserSkillManager>
{
    public void CheckRedPoint()
    {
    }
}

public class DynamicLoadManager : Singleton<DynamicLoadManager>
{
    public void UpdatePos(Vector3 pos)
    {
    }
}

public class CustomManager : Singleton<CustomManager>
{
    public delegate void MoveEndHandler();
    public delegate void MoveHandler(UnityEngine.Vector3 p0);
    public delegate void MoveStartHandler();
    public delegate void MoveToPosHandle(UnityEngine.Vector3 p0);
    public delegate void SpeedModiferHandle(float p0);
    public delegate void UserPositionToUIHandle(UnityEngine.Vector3 p0);

    public UserPositionToUIHandle UserPositionToUI;
}

/// <summary>
/// The planes (phases) of the scene an entity is seen in.
/// </summary>
public class PlanesManager : Singleton<PlanesManager>
{
    public void EnterPlanes(CharacterEntity entity)
    {
    }
}

/// <summary>
/// The user's input; the layers the characters are drawn in.
/// </summary>
public class UserController
{
    public static int NpcLayer = LayerMask.NameToLayer("Default");
    public static int InteractNpcLayer = LayerMask.NameToLayer("Default");
    public static int InteractLightNpcLayer = LayerMask.NameToLayer("Default");
    public static int PetLayer = LayerMask.NameToLayer("Default");
}

/// <summary>
/// The missiles of skills in flight.
/// </summary>
public class SkillMissilesManager : Singleton<SkillMissilesManager>
{
    public SkillMissiles GetMissilesById(long id)
    {
        return null;
    }
}

public class SkillMissiles : MonoBehaviour
{
}

/// <summary>
/// The object under which loaded things are placed.
/// </summary>
public class LoaderManager : MelreBex.Common.Utility.MonoBehaviourSingleton<LoaderManager>
{
    public Transform tran
    {
        get { return transform; }
    }
}
