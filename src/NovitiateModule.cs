/*
 * Keeps the client's copy of the mentor state: the teacher and disciple lists, the milestone
 * counts, the claimed rewards keyed by player guid, the graduated count and the cool-down. Nothing
 * fills until RegisterMessageHandler has run. The login pushes replace lists and counts wholesale
 * and later messages patch them, and each handler ends by asking NovitiateManager to refresh, with
 * true only for the login pushes. A level-change notification, subscribed in OnLoad, works out
 * CurType again. The static Send methods only build and send requests; the state changes only when
 * the server's answer arrives and is handled.
 */
using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The mentor system as the server gives it: the user's teacher and disciples (GCLoginPushNovitiate,
/// then GCUpdateNovitiateInfo and the answers), the milestones and rewards claimed, the cool-down
/// before another teacher may be taken; the user's place from the level; and the Novitiate
/// requests. Record Status 1 is a graduated disciple.
/// GCUpdateNovitiateInfo: Type names the list (EnumNovitiateLevelType), Operate 1 adds or
/// replaces the records, 2 removes them.
/// </summary>
public class NovitiateModule : BaseObject, IServerMessage
{
    /// <summary>
    /// Codes shared with the server: the record Status, the Operate of GCUpdateNovitiateInfo, and
    /// the Result of the answers.
    /// </summary>
    public const int StatusGraduate = 1;
    public const int OperateUpdate = 1;
    public const int OperateRemove = 2;
    private const int Success = 1;

    /// <summary>
    /// Filled from the master record at login and afterwards by GCUpdateNovitiateInfo of Type
    /// Teacher.
    /// </summary>
    private readonly List<NovitiateInfo> m_Teachers = new List<NovitiateInfo>();
    private readonly List<NovitiateInfo> m_Disciples = new List<NovitiateInfo>();
    private readonly List<NovitiateAchive> m_Achives = new List<NovitiateAchive>();
    /// <summary>
    /// Claimed reward ids for each guid; the set lets a repeated claim add nothing.
    /// </summary>
    private readonly Dictionary<long, HashSet<int>> m_Rewards = new Dictionary<long, HashSet<int>>();

    /// <summary>
    /// Set only by RefreshLevel and reset to None by OnRelease.
    /// </summary>
    public EnumNovitiateLevelType CurType { get; private set; }
    /// <summary>Disciples graduated (GCLoginPushNovitiate Num).</summary>
    public int DiscipleCount { get; private set; }
    /// <summary>When another teacher may be taken, in milliseconds; 0 for no cool-down.</summary>
    public long CDTime { get; private set; }

    /// <summary>
    /// The apply request and the graduation notice go straight to NovitiateManager and leave this
    /// module's state untouched.
    /// </summary>
    public void RegisterMessageHandler()
    {
        NetManager net = Singleton<NetManager>.Instance;
        net.Register<GCLoginPushNovitiate>(MessageID.GCLoginPushNovitiate, HandleLoginPush);
        net.Register<GCLoginPushNovitiateAchive>(MessageID.GCLoginPushNovitiateAchive, HandleLoginPushAchive);
        net.Register<GCUpdateNovitiateAchive>(MessageID.GCUpdateNovitiateAchive, HandleUpdateAchive);
        net.Register<GCUpdateNovitiateInfo>(MessageID.GCUpdateNovitiateInfo, HandleUpdateInfo);
        net.Register<GCPushApplyMsg>(MessageID.GCPushApplyMsg, (id, msg) => Singleton<NovitiateManager>.Instance.PushApplyMsg(msg.MasterID, msg.MasterName));
        net.Register<GCSendGraduateMsg>(MessageID.GCSendGraduateMsg, (id, msg) => Singleton<NovitiateManager>.Instance.DiscipleGraduateForDisciple(msg.MasterName));
        net.Register<GCDelMaster>(MessageID.GCDelMaster, HandleDelMaster);
        net.Register<GCDelPupil>(MessageID.GCDelPupil, HandleDelPupil);
        net.Register<GCGraduateChoiceResult>(MessageID.GCGraduateChoiceResult, HandleGraduateResult);
        net.Register<GCGetNovitiateReward>(MessageID.GCGetNovitiateReward, HandleGetReward);
    }

    protected override void OnLoad()
    {
        // Level changes after login run RefreshLevel again, so CurType follows the player.
        Singleton<MessageController>.Instance.AddNotification("player_attribute_level_change", EventLevelChange);
    }

    protected override void OnRelease()
    {
        Singleton<MessageController>.Instance.RemoveNotification("player_attribute_level_change", EventLevelChange);
        // Every part returns to its empty state, so a later login starts with nothing left from
        // before.
        m_Teachers.Clear();
        m_Disciples.Clear();
        m_Achives.Clear();
        m_Rewards.Clear();
        CurType = EnumNovitiateLevelType.None;
        DiscipleCount = 0;
        CDTime = 0;
    }

    /// <summary>
    /// Returns the live list, not a copy; any other type, None included, gives null, which the
    /// callers here treat as an unknown type.
    /// </summary>
    private List<NovitiateInfo> List(EnumNovitiateLevelType type)
    {
        if (type == EnumNovitiateLevelType.Teacher)
        {
            return m_Teachers;
        }
        if (type == EnumNovitiateLevelType.Disciple)
        {
            return m_Disciples;
        }
        return null;
    }

    /// <summary>
    /// A copy of the list of that type (graduated records only with containGraduate), and how many
    /// of them are online.
    /// </summary>
    public List<NovitiateInfo> GetDatas(EnumNovitiateLevelType type, bool containGraduate, out int onLine)
    {
        // onLine counts only the records returned. Example: disciple A is graduated and online, B
        // is online; with containGraduate false the result holds only B and onLine is 1.
        onLine = 0;
        List<NovitiateInfo> datas = new List<NovitiateInfo>();
        List<NovitiateInfo> list = List(type);
        if (list == null)
        {
            return datas;
        }
        foreach (NovitiateInfo info in list)
        {
            if (!containGraduate && info.Status == StatusGraduate)
            {
                continue;
            }
            datas.Add(info);
            if (info.OnlineFlag == 1)
            {
                onLine++;
            }
        }
        return datas;
    }

    public int GetDatasCount(EnumNovitiateLevelType type, bool containGraduate)
    {
        int onLine;
        // Builds the filtered copy only to count it.
        return GetDatas(type, containGraduate, out onLine).Count;
    }

    public NovitiateInfo GetMapData(EnumNovitiateLevelType type, long playerId)
    {
        List<NovitiateInfo> list = List(type);
        return list == null ? null : list.Find(i => i.PlayerID == playerId);
    }

    /// <summary>
    /// In the public lookups below, a guid of 0 stands for the user.
    /// </summary>
    private static long Own(long guid)
    {
        return guid == 0 ? Singleton<EntityManager>.Instance.UserId : guid;
    }

    /// <summary>
    /// Whether the reward of the milestone was claimed for the disciple (0: the user).
    /// </summary>
    public bool ContainReward(long guid, int prototypeId)
    {
        HashSet<int> ids;
        return m_Rewards.TryGetValue(Own(guid), out ids) && ids.Contains(prototypeId);
    }

    /// <summary>
    /// The disciple's (0: the user's) count of the milestone kind.
    /// </summary>
    public int GetAchiveParam(long guid, int type)
    {
        long owner = Own(guid);
        // A kind with no record for that owner counts as 0.
        NovitiateAchive achive = m_Achives.Find(a => a.Guid == owner && a.Type == type);
        return achive == null ? 0 : achive.Param;
    }

    /// <summary>
    /// The auto-graduation notice: asks for the other player's details.
    /// </summary>
    public void SendMsgAutoGraduate(long userid)
    {
        CGViewOtherPlayerMsg request = (CGViewOtherPlayerMsg)PacketDistributed.CreatePacket(MessageID.CGViewOtherPlayerMsg);
        request.SetPlayerID(userid);
        Singleton<NetManager>.Instance.Send(request);
    }

    private void HandleLoginPush(int id, GCLoginPushNovitiate msg)
    {
        m_Teachers.Clear();
        // A master whose PlayerID is 0 means the user has no teacher.
        if (msg.HasMasterInfo && msg.MasterInfo.PlayerID != 0)
        {
            m_Teachers.Add(msg.MasterInfo);
        }
        m_Disciples.Clear();
        m_Disciples.AddRange(msg.pupilInfosList);
        DiscipleCount = msg.Num;
        CDTime = msg.CdTime;
        // CurType is set from the level before NovitiateManager refreshes the lists, and both
        // calls mark this as the first fill.
        RefreshLevel(true);
        Singleton<NovitiateManager>.Instance.RefreshDataList(true);
    }

    private void HandleLoginPushAchive(int id, GCLoginPushNovitiateAchive msg)
    {
        m_Achives.Clear();
        m_Achives.AddRange(msg.achivesList);
        // The reward sets are rebuilt from the push with one AddReward per claimed id, so repeated
        // ids collapse into one.
        m_Rewards.Clear();
        foreach (ReciveReward reward in msg.neciveRewardsList)
        {
            foreach (int rewardId in reward.reciveIdsList)
            {
                AddReward(reward.Guid, rewardId);
            }
        }
        Singleton<NovitiateManager>.Instance.RefreshNovitiate(true);
    }

    private void HandleUpdateAchive(int id, GCUpdateNovitiateAchive msg)
    {
        // A kind not yet known for that guid is created, so an update can arrive before any login
        // record for it.
        NovitiateAchive achive = m_Achives.Find(a => a.Guid == msg.Guid && a.Type == msg.Type);
        if (achive == null)
        {
            achive = new NovitiateAchive();
            achive.Guid = msg.Guid;
            achive.Type = msg.Type;
            m_Achives.Add(achive);
        }
        // The count is replaced by the server's value, not added to.
        achive.Param = msg.Param;
        Singleton<NovitiateManager>.Instance.RefreshNovitiate(false);
    }

    private void HandleUpdateInfo(int id, GCUpdateNovitiateInfo msg)
    {
        // Type picks the list; any other value is logged and the message is dropped.
        List<NovitiateInfo> list = List((EnumNovitiateLevelType)msg.Type);
        if (list == null)
        {
            GameLog.LogCtrl.Error(" GCUpdateNovitiateInfo Type Error " + msg.Type);
            return;
        }
        foreach (NovitiateInfo info in msg.infosList)
        {
            // Each record is removed by PlayerID before any add, so Operate 1 replaces an existing
            // entry and moves it to the end, while any other Operate only removes. Example:
            // Operate 1 with a PlayerID already listed leaves exactly one entry, the new one.
            list.RemoveAll(i => i.PlayerID == info.PlayerID);
            if (msg.Operate == OperateUpdate)
            {
                list.Add(info);
            }
        }
        Singleton<NovitiateManager>.Instance.RefreshDataList(false);
    }

    private void HandleDelMaster(int id, GCDelMaster msg)
    {
        // An answer with a Result other than 1 changes nothing and triggers no refresh.
        if (msg.Result != Success)
        {
            return;
        }
        // Dismissing the teacher empties the whole teachers' list and starts the cool-down the
        // server sends.
        m_Teachers.Clear();
        CDTime = msg.CdTime;
        Singleton<NovitiateManager>.Instance.RefreshDataList(false);
    }

    private void HandleDelPupil(int id, GCDelPupil msg)
    {
        if (msg.Result != Success)
        {
            return;
        }
        // Removes every disciple record whose PlayerID equals the answer's Guid.
        m_Disciples.RemoveAll(i => i.PlayerID == msg.Guid);
        Singleton<NovitiateManager>.Instance.RefreshDataList(false);
    }

    /// <summary>
    /// A graduation went through: the disciple (or the user's teacher record) is marked graduated.
    /// </summary>
    private void HandleGraduateResult(int id, GCGraduateChoiceResult msg)
    {
        if (msg.Result != Success)
        {
            return;
        }
        // The disciples' list is searched first, and the teachers' list only when the guid is not
        // a disciple.
        NovitiateInfo info = GetMapData(EnumNovitiateLevelType.Disciple, msg.Guid) ?? GetMapData(EnumNovitiateLevelType.Teacher, msg.Guid);
        if (info != null)
        {
            info.Status = StatusGraduate;
        }
        Singleton<NovitiateManager>.Instance.RefreshDataList(false);
    }

    private void HandleGetReward(int id, GCGetNovitiateReward msg)
    {
        if (msg.Result != Success)
        {
            return;
        }
        // Records the claim under msg.Guid as the server sends it.
        AddReward(msg.Guid, msg.Id);
        Singleton<NovitiateManager>.Instance.RefreshNovitiate(false);
    }

    private void AddReward(long guid, int rewardId)
    {
        HashSet<int> ids;
        // The set is created on the first claim for a guid.
        if (!m_Rewards.TryGetValue(guid, out ids))
        {
            ids = new HashSet<int>();
            m_Rewards.Add(guid, ids);
        }
        ids.Add(rewardId);
    }

    private void EventLevelChange(Notification notify)
    {
        RefreshLevel(false);
    }

    /// <summary>
    /// The user's place from the level; a level-up may prompt for a teacher or disciples.
    /// </summary>
    private void RefreshLevel(bool isInit)
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        // Without a user entity nothing changes, CurType included.
        if (user == null)
        {
            return;
        }
        EnumNovitiateLevelType type = NovitiateManager.GetNoviciateLevel(user.level);
        // The comparison uses the previous place before it is overwritten; at login, coming from
        // None, any place other than None counts as a change.
        bool isChange = type != CurType;
        CurType = type;
        Singleton<NovitiateManager>.Instance.RefreshLevelType(type, user.level, isChange, isInit);
    }

    public static void SendMsgCGTakeAsMaster(long playerId)
    {
        // Each Send method casts the packet made for its MessageID to the matching request type,
        // fills it and sends it; nothing here waits for the answer.
        CGTakeAsMaster request = (CGTakeAsMaster)PacketDistributed.CreatePacket(MessageID.CGTakeAsMaster);
        request.SetGuid(playerId);
        Singleton<NetManager>.Instance.Send(request);
    }

    public static void SendMsgCGApplyChoice(int operate, long masterId)
    {
        CGApplyChoice request = (CGApplyChoice)PacketDistributed.CreatePacket(MessageID.CGApplyChoice);
        request.SetOperate(operate);
        request.SetMasterID(masterId);
        Singleton<NetManager>.Instance.Send(request);
    }

    public static void SendMsgCGDelMaster()
    {
        // The teacher dismissal carries no fields.
        Singleton<NetManager>.Instance.Send(PacketDistributed.CreatePacket(MessageID.CGDelMaster));
    }

    public static void SendMsgCGDelPupil(long playerId)
    {
        CGDelPupil request = (CGDelPupil)PacketDistributed.CreatePacket(MessageID.CGDelPupil);
        request.SetGuid(playerId);
        Singleton<NetManager>.Instance.Send(request);
    }

    public static void SendMsgCGGraduate(long playerId)
    {
        CGGraduate request = (CGGraduate)PacketDistributed.CreatePacket(MessageID.CGGraduate);
        request.SetGuid(playerId);
        Singleton<NetManager>.Instance.Send(request);
    }

    public static void SendMsgCGGraduateChoice(int operate)
    {
        CGGraduateChoice request = (CGGraduateChoice)PacketDistributed.CreatePacket(MessageID.CGGraduateChoice);
        request.SetOperate(operate);
        Singleton<NetManager>.Instance.Send(request);
    }

    /// <summary>
    /// HandleGetReward records the claim only when the server answers with Result 1, not when this
    /// request is sent.
    /// </summary>
    public static void SendMsgCGGetNovitiateReward(int prototypeId, int type, long playerId)
    {
        CGGetNovitiateReward request = (CGGetNovitiateReward)PacketDistributed.CreatePacket(MessageID.CGGetNovitiateReward);
        request.SetId(prototypeId);
        request.SetType(type);
        request.SetGuid(playerId);
        Singleton<NetManager>.Instance.Send(request);
    }
}
