/*
 * Client-side logic for the teacher-and-disciple relationship: it reads relationship data and
 * state from a lazily cached NovitiateModule, shows confirmation boxes, and sends requests through
 * NovitiateModule's static senders. The player's own role (from level thresholds or the module's
 * CurType) is swapped by ConvertDatasType into the role of the partners stored in the module, so a
 * Teacher's lists hold disciples and a Disciple's list holds the teacher. Team helpers find the
 * single other member of a two-person team, which becomes the target for taking a teacher or
 * graduating. SetSelectData must be called before SendMsgGetReward or GetNovitiateAchive, since
 * both read the selected partner.
 */
using System;
using System.Collections.Generic;
using com.mile.common.message;

public class NovitiateManager : Singleton<NovitiateManager>
{
    /// <summary>
    /// Filled on first use by GetModule; members that read this field directly call GetModule()
    /// first so that it is assigned.
    /// </summary>
    NovitiateModule _module;
    /// <summary>
    /// Partner currently picked in the UI; it stays null until SetSelectData runs, and reward and
    /// achievement calls bail out while it is null.
    /// </summary>
    private NovitiateInfo _currentSelect;
    public NovitiateInfo CurrentSelect { get { return _currentSelect; } }

    #region 师徒系统 外部处理 
    /// <summary>
    /// Lazily parsed caches of the configured levels at which the "find a teacher" and "find a
    /// disciple" prompts appear; they are built once and never reloaded.
    /// </summary>
    private List<int> _listMsgDisciple;
    private List<int> _listMsgTecher;
    /// <summary>
    /// Shows a level-up prompt only when the system is open, this is not an init refresh, the
    /// player has no partners of the opposite role yet, and lv is one of the configured prompt
    /// levels.
    /// </summary>
    public void RefreshLevelType(EnumNovitiateLevelType type, int lv, bool isChange, bool isInit)
    {
        if (!IsOpen(false)) {
            return;
        }
        if (isInit) {
            return;
        }
        bool hasDatas = HasNovitiateInfo(ConvertDatasType(type));
        if (hasDatas)
        {
            return;
        }
        if (type == EnumNovitiateLevelType.Disciple)
        {
            if (!ShowMsgDisciple(lv))
            {
                return;
            }
            string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Need_Teacher);
            UIControlCenter.UIPanelManager.OpenMessageBoxCountDown(
                msg,
                EnumMessageBoxType.doubleButton,
                (a, b, c, d) =>
                {
                    // Prompt for a disciple: a captain, or a player who is not following a team,
                    // is sent to path to the configured NPC; a follower instead gets the social
                    // panel on its teacher-and-disciple tab.
                    bool isCaptain = false;
                    if (ModuleHelper.teamModule.IsCaptain)
                    {
                        isCaptain = true;
                    }
                    else if (!ModuleHelper.teamModule.IsFollow)
                    {
                        isCaptain = true;
                    }
                    if (isCaptain)
                    {
                        string sysStr = SystemPrototype.GetStringConfig(EnumSystemIntParam.FindNovitiateNpc);
                        RunBusinessManager.FindNpc(sysStr);
                    }
                    else
                    {
                        OpenSocialUI(EnumSystemOpen.Social_Novitiate);
                    }
                },
                null,
                EnumMessageBoxCountDownType.Cancel,
                30
                );
        }
        else if (type == EnumNovitiateLevelType.Teacher)
        { 
            if (!ShowMsgTeacher(lv))
            {
                return;
            }
            string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Need_Disciple);
            UIControlCenter.UIPanelManager.OpenMessageBoxCountDown(
                msg,
                EnumMessageBoxType.doubleButton,
                (a, b, c, d) =>
                {
                    OpenSocialUI(EnumSystemOpen.Social_Novitiate);
                },
                null,
                EnumMessageBoxCountDownType.Cancel,
                30
                );
        }
        GameLog.LogCtrl.Debug(type + "   isChange : " + isChange + "   isInit : " + isInit);
    }
  
    /// <summary>
    /// Compares the number of partners held with the cap for the player's role. For example, a
    /// Teacher with 2 disciples and a configured cap of 3 gives 2 &lt; 3, so true. A None role
    /// gives a cap of -1, so the result is false.
    /// </summary>
    public bool CanTaskTeacherOrDisciple(EnumNovitiateLevelType type)
    {
        EnumNovitiateLevelType datasType = ConvertDatasType(type);
        int maxCount = GetMaxCount(type);
        int count = GetDatasCount(datasType);
        return count < maxCount;
    }

    /// <summary>
    /// Returns 0 when the module cannot be found, so callers such as HasNovitiateInfo treat a
    /// missing module as having no data.
    /// </summary>
    public int GetDatasCount(EnumNovitiateLevelType type, bool containGraduate = false)
    {
        int count = 0;
        if (GetModule() != null)
        {
            count = _module.GetDatasCount(type, containGraduate);
        }
        return count;
    }
    public int GetDiscipleCount()
    {
        if (GetModule() != null)
        {
            return _module.DiscipleCount;
        }
        return 0;
    }

    public bool HasNovitiateInfo(EnumNovitiateLevelType type, bool containGraduate = false)
    {
        return GetDatasCount(type, containGraduate) > 0;
    }
    

    /// <summary>
    /// 获取师傅or八大金刚  list
    /// </summary>
    public List<NovitiateInfo> GetDatas(EnumNovitiateLevelType type,out int onLine)
    {
        // Result stays null when the module is missing; callers must handle a null list.
        onLine = 0;
        List<NovitiateInfo> datas = null;
        if (GetModule() != null)
        {
            EnumNovitiateLevelType datasType = ConvertDatasType(type);
            datas = _module.GetDatas(datasType, false, out onLine);
            // Pads the disciple list with null slots up to the cap for the UI. For example, a cap
            // of 3 with 1 disciple gives [info, null, null]; when it is already full nothing is
            // added.
            if (datasType == EnumNovitiateLevelType.Disciple)
            {
                int maxCount = GetMaxCount(type);
                int remainCount = maxCount - datas.Count;
                if (remainCount > 0)
                {
                    for (int i = 0; i < remainCount; i++)
                    {
                        datas.Add(null);
                    }
                }
            }
            else if (datasType == EnumNovitiateLevelType.Teacher)
            {
                // The teacher list gets one trailing null slot.
                datas.Add(null);
            }
        }
        return datas;
    }

    /// <summary>
    /// Same lookup as GetDatas without padding, so every entry is a real NovitiateInfo.
    /// </summary>
    public List<NovitiateInfo> GetRealDatas(EnumNovitiateLevelType type)
    {
        List<NovitiateInfo> datas = null;
        if (GetModule() != null)
        {
            int onLine;
            EnumNovitiateLevelType datasType = ConvertDatasType(type);
            datas = _module.GetDatas(datasType, false, out onLine);
        }
        return datas;
    }

    public NovitiateModule GetModule()
    {
        if (_module == null)
        {
            _module = ModuleManager.Instance.GetModule<NovitiateModule>();
            if (_module == null)
            {
                GameLog.LogCtrl.Error(" NovitiateModule Is Null ");
            }
        }
        return _module;
    }
    

    /// <summary>
    /// Swaps Teacher and Disciple so that the player's role maps to the role of the partners stored
    /// for them; any other value, such as None, passes through unchanged.
    /// </summary>
    public static EnumNovitiateLevelType ConvertDatasType(EnumNovitiateLevelType type)
    {
        if (type == EnumNovitiateLevelType.Teacher)
        {
            return EnumNovitiateLevelType.Disciple;
        }
        else if (type == EnumNovitiateLevelType.Disciple)
        {
            return EnumNovitiateLevelType.Teacher;
        }
        return type;
    }

    /// <summary>
    /// Cap on partners by the player's role: a Teacher may hold the configured disciple count, a
    /// Disciple exactly one teacher, and any other role returns -1.
    /// </summary>
    public static int GetMaxCount(EnumNovitiateLevelType type)
    {
        switch (type)
        {
            case EnumNovitiateLevelType.Teacher:
                return SystemPrototype.GetIntConfig(EnumSystemIntParam.NovitiateDiscipleCount);
            case EnumNovitiateLevelType.Disciple:
                return 1;
          
        }
        return -1;
    }
    
    #endregion
    /// <summary>
    /// 获取师徒等级
    /// </summary>
    /// <param name="userLevel"></param>
    public static EnumNovitiateLevelType GetNoviciateLevel(int userLevel)
    {
        // The teacher threshold is checked first, so a level meeting both thresholds counts as
        // Teacher. With thresholds of 50 and 20, level 60 gives Teacher, 30 gives Disciple, and 10
        // gives None.
        int teacherLv = SystemPrototype.GetIntConfig(EnumSystemIntParam.NovitiateLevelTeacher);
        if(userLevel >= teacherLv){
            return EnumNovitiateLevelType.Teacher;
        }
        int discipleLv = SystemPrototype.GetIntConfig(EnumSystemIntParam.NovitiateLevelDisciple);
        if (userLevel >= discipleLv)
        {
            return EnumNovitiateLevelType.Disciple;
        }
        GameLog.LogCtrl.Debug(" 徒弟所需等级 " + discipleLv + "  师父所需等级 ： " + teacherLv + "  人物等级 ： " + userLevel);
        return EnumNovitiateLevelType.None;
    }
    /// <summary>
    /// 获取师徒等级
    /// </summary>
    public static EnumNovitiateLevelType GetNoviciateLevel()
    {
        // Returns None when no user entity exists yet.
        EnumNovitiateLevelType type = EnumNovitiateLevelType.None;
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user != null)
        {
            return GetNoviciateLevel(user.level);
        }
        return type;
    }
    /// <summary>
    /// Builds the list header as label + online + "/" + total; with 2 online out of 3 the label is
    /// followed by "2/3". A Teacher gets the disciple-list label and a Disciple the teacher-list
    /// label.
    /// </summary>
    public static string GetStringCount(EnumNovitiateLevelType type, int sum, int onLine)
    {
        int strId = -1;
        if (type == EnumNovitiateLevelType.Teacher)
        {
            strId = LangStringDefine.Novitiate_List_Disciple;
        }
        else if (type == EnumNovitiateLevelType.Disciple)
        {
            strId = LangStringDefine.Novitiate_List_Teacher;
        }
        else
        {
            GameLog.LogCtrl.Error(type + "  Error ");
        }
        return LangStringDefine.GetString(strId) + onLine + "/" + sum;
    }
    /// <summary>
    /// Both refresh entry points broadcast the same notification so that list views reload.
    /// </summary>
    public void RefreshDataList(bool isInit)
    {
        MessageController.Instance.SendNotification("novitiate_refresh_list");
    }
    public void RefreshNovitiate(bool isInit)
    {
        MessageController.Instance.SendNotification("novitiate_refresh_list");
    }

    /// <summory>
    /// 解除师傅
    /// </summory>
    public void DeleteTeacher()
    {
        // Only a player whose module role is Disciple can remove a teacher.
        if (!IsEquipCurrentType(EnumNovitiateLevelType.Disciple))
        {
            return;
        }
        if (!HasNovitiateInfo(EnumNovitiateLevelType.Teacher))
        {
            GameLog.LogCtrl.Error(" Teacher Is Null ");
            return;
        }
        // Asking with Disciple converts to Teacher, so the list holds the teacher, and the first
        // entry supplies the name for the confirmation text.
        List<NovitiateInfo> datas = GetRealDatas(EnumNovitiateLevelType.Disciple);
        if (datas == null || datas.Count == 0)
        {
            GameLog.LogCtrl.Error(" Teacher Is Null 222");
            return;
        }
        string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Force_Delete_Disciple, datas[0].Name);
        UIControlCenter.UIPanelManager.OpenDoubleMessageBox(msg, (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGDelMaster();
        });
    }

    public void ShowDeleteDisciple()
    {
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.Panel_NovitiateDeleteUI,false);
    }

    public void SetSelectData(NovitiateInfo info)
    {
        _currentSelect = info;
    }
    public void TakeAsMaster()
    {

        // Target is the other member of a two-person team; GetOtherMember has already shown a tip
        // when it returns null.
        TeamMember member = GetOtherMember(EnumNovitiateLevelType.Teacher);
        if (member == null)
        {
            return;
        }
        // A pending cooldown, the target not being a friend, or declining the 30-second countdown
        // box each stop the request.
        if (GetCountDownTime() > 0)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Novitiate_CD_Teacher);
            return;
        }
        if (!Singleton<FriendManager>.Instance.IsFriend(EnumFriendType.Friend, member.PlayerID))
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Novitiate_Is_Friend);
            return;
        }
        string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Sure_Disciple, member.NickName);
        UIControlCenter.UIPanelManager.OpenMessageBoxCountDown(msg, EnumMessageBoxType.doubleButton, (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGTakeAsMaster(member.PlayerID);
        }
            , null, EnumMessageBoxCountDownType.Cancel, 30);
    }
    public void SendMsgGetReward(int prototypeId)
    {
        if (CurrentSelect == null)
        {
            GameLog.LogCtrl.Error(" Error ???   " + prototypeId);
            return;
        }
        // The current role is sent as its integer value along with the selected partner's id.
        EnumNovitiateLevelType currentType = GetCurrentType();
        NovitiateModule.SendMsgCGGetNovitiateReward(prototypeId, (int)currentType, CurrentSelect.PlayerID);
    }
    /// <summary>
    /// The callback receives true after the delete request is sent on confirm and false on cancel;
    /// it is never invoked when the early checks return.
    /// </summary>
    public void DeleteDisciple(NovitiateInfo info, Action<bool> action)
    {
        if (info == null)
        {
            return;
        }
        // Only a player whose module role is Teacher can remove a disciple.
        if (!IsEquipCurrentType(EnumNovitiateLevelType.Teacher))
        {
            return;
        }
        if (GetModule() == null)
        {
            return;
        }
        string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Force_Delete_Disciple, info.Name);
        UIControlCenter.UIPanelManager.OpenDoubleMessageBox(msg, (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGDelPupil(info.PlayerID);
            if (action != null)
            {
                action(true);
            }
        }, (a, b, c, d) =>
        {
            if (action != null)
            {
                action(false);
            }
        });
    }
    /// <summary>
    /// Compares against the module's CurType, not the level-derived role; with showTip set a
    /// mismatch is logged as an error.
    /// </summary>
    public bool IsEquipCurrentType(EnumNovitiateLevelType type, bool showTip = true)
    {
        EnumNovitiateLevelType currentType = GetCurrentType();
        if (type == currentType)
        {
            return true;
        }
        if (showTip)
        {
            GameLog.LogCtrl.Error(type + " Error.  CurrentType " + currentType);
        }
        return false;
    }
    public EnumNovitiateLevelType GetCurrentType()
    {
        if (GetModule() != null)
        {
            return _module.CurType;
        }
        return EnumNovitiateLevelType.None;
    }

    /// <summary>
    /// 徒弟申请出师
    /// </summary>
    public void DiscipleGraduateForTeacher()
    {
        // The partner's level, not the player's own, must fall inside the configured graduation
        // range.
        TeamMember member = GetOtherMember(EnumNovitiateLevelType.Teacher);
        if (member == null)
        {
            return;
        }
        if (!CanGraduate(member.Level))
        {
            return;
        }
        string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Box_Graduate_Teacher, member.NickName);
        UIControlCenter.UIPanelManager.OpenMessageBoxCountDown(msg, EnumMessageBoxType.doubleButton, (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGGraduate(member.PlayerID);
        }
            , null, EnumMessageBoxCountDownType.Cancel, 30);
    }

    /// <summary>
    /// 师傅申请出师
    /// </summary>
    public void DiscipleGraduateForDisciple(string masterName)
    {
        // Accepting sends choice 1 and declining sends 0.
        string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Box_Graduate_Disciple, masterName);
        UIControlCenter.UIPanelManager.OpenMessageBoxCountDown(msg, EnumMessageBoxType.doubleButton, (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGGraduateChoice(1);
        }
           , (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGGraduateChoice(0);
        }, EnumMessageBoxCountDownType.Cancel, 30);
    }

    /// <summary>
    /// 收到拜师申请
    /// </summary>
    public void PushApplyMsg(long masterID, string masterName)
    {
        string msg = LangStringDefine.GetString(LangStringDefine.Novitiate_Sure_Teacher, masterName);
        // Accepting sends choice 1 and declining sends 0, together with the id of the player who
        // applied.
        UIControlCenter.UIPanelManager.OpenMessageBoxCountDown(msg, EnumMessageBoxType.doubleButton, (a, b, c, d) =>
        {
            NovitiateModule.SendMsgCGApplyChoice(1, masterID);
        }
          , (a, b, c, d) =>
          {
              NovitiateModule.SendMsgCGApplyChoice(0, masterID);
          }, EnumMessageBoxCountDownType.Cancel, 30);
    }
    
    /// <summary>
    /// 自动出师公告，拷贝他人信息 跳转好友详情
    /// </summary>
    /// <param name="userid"></param>
    public void SendMsgAutoGraduate(long userid)
    {
        if (GetModule() != null)
        {
            _module.SendMsgAutoGraduate(userid);
        }
    }

    /// <summary>
    /// Returns the joining line followed by one entry per progress prototype. sumProgress counts
    /// the non-null prototypes and progress counts those whose reward has been claimed.
    /// </summary>
    public List<NovitiateProgressData> GetNovitiateAchive(out int sumProgress, out int progress)
    {
        sumProgress = 0;
        progress = 0;
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (CurrentSelect == null || user == null || GetModule() == null)
        {
            return null;
        }
        string teacher = string.Empty;
        string disciple = string.Empty;
        // Stays 0 when the player is the Disciple, so the module's reward and achievement lookups
        // below are made with id 0 in that case.
        long disciplePlayerId = 0;
        EnumNovitiateLevelType type = GetCurrentType();
        if (type == EnumNovitiateLevelType.Disciple)
        {
            teacher = CurrentSelect.Name;
            disciple = user.entityName ;
        }
        else if (type == EnumNovitiateLevelType.Teacher)
        {
            teacher = user.entityName ;
            disciple = CurrentSelect.Name;
            disciplePlayerId = CurrentSelect.PlayerID;
        }
        else
        {
            return null;
        }
        NovitiateProgressData data = new NovitiateProgressData();
        // The stored time is divided by 1000 before the Unix conversion, which treats it as
        // milliseconds.
        DateTime time = Singleton<TimeManager>.Instance.UnixConvertToTime(CurrentSelect.Time/1000);
        string timeStr = time.ToString("yyyy-MM-dd");
        
        data.Describe = LangStringDefine.GetString(LangStringDefine.Novitiate_Join, timeStr,disciple, teacher);
        List<NovitiateProgressData> listData = new List<NovitiateProgressData>();

        listData.Add(data);
        List<ProgressPrototype> proPrototypes = Singleton<PrototypeManager>.Instance.GetTableList<ProgressPrototype>();
        if (proPrototypes != null)
        {
            for (int i = 0; i < proPrototypes.Count; i++)
            {
                ProgressPrototype proPrototype = proPrototypes[i];
                if (proPrototype == null)
                {
                    continue;
                }
                NovitiateProgressData progressData = new NovitiateProgressData();
                progressData.ProgressData = proPrototype;
                progressData.IsGetReward = _module.ContainReward(disciplePlayerId, proPrototype.PrototypeId);
                progressData.Number = _module.GetAchiveParam(disciplePlayerId, proPrototype.type);
                // A step is finished once the tracked number reaches the prototype's param; for
                // example, 5 against a param of 5 counts as finished.
                progressData.IsFinish = (progressData.Number >= proPrototype.param);
                progressData.Describe = proPrototype.Desc;
                if (progressData.IsGetReward)
                {
                    progress++;
                }
                sumProgress++;
                listData.Add(progressData);
            }
        }
        return listData;
    }

    #region 倒计时
    public bool HasCountDwonTime()
    {
        return GetCountDownTime() > 0;
    }
    public string GetCountDownTimeStr()
    {
        long time = GetCountDownTime();
        if (time >0)
        {
            return Utilities.GetTimeColddownString(time);
        }
        return string.Empty;
    }
    /// <summary>
    /// Remaining cooldown in milliseconds. CDTime is compared against Unix seconds times 1000: with
    /// CDTime 1,000,060,000 and the current time 1,000,000 seconds, 60,000 ms remain. A
    /// non-positive CDTime returns 0, and a passed deadline gives a negative value that callers
    /// treat as no cooldown.
    /// </summary>
    private long GetCountDownTime()
    {
        if (GetModule() == null)
        {
            return 0;
        }
        if (_module.CDTime <=0)
        {
            return 0;
        }
        long curTime = Singleton<TimeManager>.Instance.GetUnix() *1000;
        long time = _module.CDTime - curTime;
        return time;
    }

    #endregion

    #region 提示
    /// <summary>
    /// 等级提示
    /// </summary>
    private bool ShowMsgDisciple(int lv)
    {
        // The config is a comma-separated list of levels; an empty or unparsable value leaves the
        // cached list empty, so no level triggers the prompt.
        if (_listMsgDisciple == null)
        {
            _listMsgDisciple = new List<int>();
            string str = SystemPrototype.GetStringConfig(EnumSystemIntParam.NovitiateMsgLevelDisciple);
            int[] values = XmlUtil.ParseString<int>(str, new char[] { ',' });
            if (values != null && values.Length > 0)
            {
                _listMsgDisciple.AddRange(values);
            }
        }
        return _listMsgDisciple.Contains(lv);
    }
    private bool ShowMsgTeacher(int lv)
    {
        if (_listMsgTecher == null)
        {
            _listMsgTecher = new List<int>();
            string str = SystemPrototype.GetStringConfig(EnumSystemIntParam.NovitiateMsgLevelTeacher);
            int[] values = XmlUtil.ParseString<int>(str, new char[] { ',' });
            if (values != null && values.Length > 0)
            {
                _listMsgTecher.AddRange(values);
            }
        }
        return _listMsgTecher.Contains(lv);
    }
    #endregion
    /// <summary>
    /// Succeeds only when the team has exactly two members, returning the one whose id differs from
    /// the player's; an empty team shows a role-specific tip and any other size shows the
    /// team-count tip.
    /// </summary>
    public static TeamMember GetOtherMember(EnumNovitiateLevelType type, bool showTip=true)
    {
        TeamModule teamModule = ModuleManager.Instance.GetModule<TeamModule>();
        if (teamModule == null)
        {
            GameLog.LogCtrl.Error(" TeamModule Is Null ");
            return null;
        }
        if (teamModule.CurrentTeamMemberList == null || teamModule.CurrentTeamMemberList.Count == 0)
        {
            if (type == EnumNovitiateLevelType.Disciple)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Novitiate_Team_NULL_Disciple);
            }
            else
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Novitiate_Team_Number_Error);
            }
            return null;
        }
        if (teamModule.CurrentTeamMemberList.Count != 2)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Novitiate_Team_Number_Error);
            return null;
        }
        TeamMember member = null;
        foreach (var temp in teamModule.CurrentTeamMemberList)
        {
            if (temp.PlayerID != Singleton<EntityManager>.Instance.UserId)
            {
                member = temp;
            }
        }
        if (member == null)
        {
            GameLog.LogCtrl.Error(" member Is Null " + (teamModule.CurrentTeamMemberList.Count));
            return null;
        }
        return member;
    }

    public static bool CanGraduate(int lv, bool showTips = true)
    {
        string str = SystemPrototype.GetStringConfig(EnumSystemIntParam.NovitiateGraduateRegion);
        if (string.IsNullOrEmpty(str))
        {
            GameLog.LogCtrl.Error("  region Is Null Or Emp ");
            return false;
        }
        // The config must parse to exactly two numbers, split on either an ASCII or a full-width
        // comma.
        int[] values = XmlUtil.ParseString<int>(str, new char[]{',', '，'});
        if (values == null || values.Length !=2)
        {
            GameLog.LogCtrl.Error("  Convert Error   " + str);
            return false;
        }
        // The range is half-open: with "40,60", levels 40 to 59 pass and 60 fails.
        if (lv >= values[0] && lv<values[1])
        {
            return true;
        }
        if (showTips)
        {
            GameLog.LogCtrl.Debug(" current Lv " + lv + "  Region :  Min " + values[0] + " Max " + values[1]);
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Novitiate_Disciple_Region);
        }
        return false;
    }
    public static string GetLeftTime(long time)
    {
        string str = string.Empty;
        // A positive time is formatted as a difference; anything else shows "1" followed by the
        // minutes-ago text.
        if (time > 0)
        {
            str = Singleton<TimeManager>.Instance.GetTimeDiff(time);
        }
        else
        {
            str = 1 + LangStringDefine.GetString(LangStringDefine.MinuteAgo);
        }
        return str;
    }
    public static void OpenSocialUI(EnumSystemOpen type)
    {
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.Panel_SocialUI, false,(int)type);
    }
    public static bool IsOpen(bool showTip)
    {
        return Singleton<SystemOpenLimitManager>.Instance.IsOpen(EnumSystemOpen.Social_Novitiate, showTip);
    }

    /// <summary>
    /// Looks up playerId among the partners for the player's level-derived role. It returns the
    /// partner role only when an entry exists and its Status is not 1; otherwise it returns None,
    /// and a player with no role also gets None.
    /// </summary>
    public static EnumNovitiateLevelType GetPlayerIdType(long playerId)
    {
        NovitiateModule module = ModuleHelper.novitiateModule;
        EnumNovitiateLevelType mineType = GetNoviciateLevel();
        if (mineType != EnumNovitiateLevelType.None)
        {
            mineType = ConvertDatasType(mineType);
            NovitiateInfo info = module.GetMapData(mineType, playerId);
            if (info != null &&info.Status != 1)
            {
                return mineType;
            }
            
            return EnumNovitiateLevelType.None;
        }
        return mineType;

    }
}
