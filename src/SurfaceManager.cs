using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using GameLog;
using com.game.module;
using GameUI;
using com.game.module.test;
using com.game.manager;
using com.game;
using com.game.module.core;
using com.game.Public.Confirm;
using com.game.module.manager;
using com.game.module.Guild;
using com.game.vo;
using com.game.sound;
using com.game.module.UI;
using com.game.utils;
using com.game.module.Notify;
using com.game.module.systemOpen;
using com.game.Public.Message;
using com.u3d.bases.display.character;
using com.game.module.surface;
using com.game.data;
using com.game.Public;
using com.game.module.EntityData;
using com.game.module.SkillEditor;
using com.mile.common.message;

public class SurfaceManager : Singleton<SurfaceManager>
{
    #region Methods
    private EnumSystemOpen _currentSelectType;
    /// <summary>
    /// 当前選中類型
    /// </summary>
    public EnumSystemOpen CurrentSelectType
    {
        get { return _currentSelectType; }
    }

    public void SetSurfaceType(EnumSystemOpen type)
    {
        if (!_mapDatas.ContainsKey(type))
        {
            var data = CreateSurfaceData(type);
            if (data == null)
            {
                return;
            }
            _mapDatas.Add(data.GetSurfaceType(), data);
        }
        _currentSelectType = type;
    }
    /// <summary>
    /// 获得当前面板数据。
    /// </summary>
    /// <returns></returns>
    public ISurfaceUIable GetCurrentSurface()
    {
        return GetSurfaceData(CurrentSelectType);
    }
    /// <summary>
    /// 获得面板数据
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public ISurfaceUIable GetSurfaceData(EnumSystemOpen type)
    {
        if (!_mapDatas.ContainsKey(type))
        {
            GameLog.LogCtrl.Error("  Get Surface Data Error " + type);
            return null;
        }
        return _mapDatas[type];
    }
    /// <summary>
    /// 创建数据
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private ISurfaceUIable CreateSurfaceData(EnumSystemOpen type)
    {
        ISurfaceUIable data = null;
        switch (type)
        {
            case EnumSystemOpen.Apperance_transformer://变身
                data = new TransformersData();
                break;
            case EnumSystemOpen.Apperance_ride://坐骑
                data = new SurfaceMountData();
                break;
            case EnumSystemOpen.Apperance_fashion://时装
                data = new SurfaceExteriorData();
                break;
            case EnumSystemOpen.Apperance_wing://翅膀
                data = new SurfaceWingsData();
                break;
        }
        if (data != null)
        {
            data.Initial();
        }
        else
        {
            LogCtrl.Error(" Type Is Error  " + type);
        }
        return data;
    }
    public void ClearDatas()
    {
        foreach (var item in _mapDatas)
        {
            if (item.Value != null)
            {
                item.Value.Release();
            }
        }
        _mapDatas.Clear();
        _currentSelectType = EnumSystemOpen.None;
    }

    #endregion

    #region Data

    private Dictionary<EnumSystemOpen, List<SurfaceDataGroup>> _mapAllDatas = new Dictionary<EnumSystemOpen, List<SurfaceDataGroup>>();
    private Dictionary<EnumSystemOpen, ISurfaceUIable> _mapDatas = new Dictionary<EnumSystemOpen, ISurfaceUIable>();
    private Dictionary<EnumSystemOpen, List<SurfaceDataGroup>> _mapPendingDatas = new Dictionary<EnumSystemOpen, List<SurfaceDataGroup>>();
    public List<SurfaceDataGroup> GetCurrentGroupList()
    {
        if (_mapAllDatas.ContainsKey(CurrentSelectType))
        {
            return _mapAllDatas[CurrentSelectType];
        }
        RefreshGroupData(CurrentSelectType);
        if (_mapAllDatas.ContainsKey(CurrentSelectType))
        {
            return _mapAllDatas[CurrentSelectType];
        }
        GameLog.LogCtrl.Error(" Get List Is Null ");
        return null;
    }
    private SurfaceDataGroup GetCurrentGroupData(int groupId)
    {
        List<SurfaceDataGroup> list = null;
        if (_mapAllDatas.ContainsKey(CurrentSelectType))
        {
            list = _mapAllDatas[CurrentSelectType];
        }
        SurfaceDataGroup data = null;
        if (list != null)
        {
            data = list.Find(item => { return item.GroupId == groupId; });
        }
        if (data == null)
        {
            GameLog.LogCtrl.Error("  Get Group Data Is Null ");
        }
        return data;
    }
    private List<SurfaceDataGroup> GetSurfaceDataGroup(EnumSystemOpen type)
    {
        if (!_mapAllDatas.ContainsKey(type))
        {
            GameLog.LogCtrl.Error(" GetSurfaceDataGroup Error  " + type);
            return null;
        }
        return _mapAllDatas[type];
    }
    private List<SurfaceDataGroup> GetClearOrNewGroup(EnumSystemOpen type)
    {
        List<SurfaceDataGroup> groupList = null;
        if (_mapAllDatas.ContainsKey(type))
        {
            groupList = _mapAllDatas[type];
            groupList.Clear();
        }
        else
        {
            groupList = new List<SurfaceDataGroup>();
            _mapAllDatas.Add(type, groupList);
        }
        return groupList;
    }
    public static string GetLeftTime(long time)
    {
        if (time > 0)
        {
#if !LOGIC_SERVER
            string str = LangStringDefine.GetString(LangStringDefine.Transform_Left_Time);
            if (time > 0)
            {
                str += Singleton<TimeManager>.Instance.GetLeftTime(time, true, true);
            }
            return str;
#else
            return "";
#endif
        }
        return string.Empty;
    }

    public static bool ComparTimeRitht(long time,int day)
    {
        long nDay = day * 86400;
        long tempTime = (Singleton<TimeManager>.Instance.GetUnix() + nDay) * 1000;
        if (tempTime >= time)
        {
            return true;
        }
        return false;
    }
    #endregion

    #region Change
    private UserEntity user
    {
        get { return Singleton<EntityManager>.Instance.User; }
    }
    private int transformId;
    public int mountId = 0;
    public bool isMount = false;
    /// <summary>
    /// 预览变身
    /// </summary>
    /// <param name="id"></param>
    public void PreviewTransform(int id)
    {
        transformId = id;
        mountId = 0;
        isMount = false;
        if (user != null)
        {
            user.ChangeTransform(id, null);
        }
    }
    /// <summary>
    /// 释放预览
    /// </summary>
    public void ReleasePrivew()
    {
        transformId = 0;
        mountId = 0;
        if (user != null)
        {
            user.ChangeTransform(user.svrTransformId, null);
            user.StartMount(user.mountId, null);
            ChangeEquipInfo own = user.EquipInfo ?? new ChangeEquipInfo();
            user.EquipHangingObjs(own.Wing, null);
            user.ChangeExterior(own.FashionClothes, null);
        }
    }
    /// <summary>
    /// 释放预览变身
    /// </summary>
    private void ReleasePrivewTranform()
    {
        if (user == null) return;
        if (transformId > 0)
        {
            user.ChangeTransform(0, null);
            transformId = 0;
        }
    }
    /// <summary>
    /// 预览翅膀
    /// </summary>
    /// <param name="id"></param>
    public void PreviewWing(int id)
    {
        ReleasePrivewTranform();
        if (user != null)
        {
            user.EquipHangingObjs(id, null);
        }
    }
    /// <summary>
    /// 预览坐骑
    /// </summary>
    /// <param name="id"></param>
    public void PreviewMount(int id)
    {
        ReleasePrivewTranform();
        mountId = id;
        isMount = true;
        if (user != null)
        {
            user.StartMount(id, null);
        }
    }
    /// <summary>
    /// 预览时装
    /// </summary>
    /// <param name="id"></param>
    public void PreviewExterior(int id)
    {
        ReleasePrivewTranform();
        if (user != null)
        {
            user.ChangeExterior(id, null);
        }
    }

    public void PrivewMountBtnClick()
    {
        if (transformId > 0) return;
        if (user != null)
        {
            if(isMount)
            {
                user.ReleaseMount();
                isMount = false;
            }
            else
            {
                user.StartMount(mountId,null);
                isMount = true;
            }
        }
    }
    #endregion Change

    #region onMount

    public void OnMount(Vector3 targetPos)
    {
        bool isOpen = Singleton<SystemOpenLimitManager>.Instance.IsAlreadyOpen(EnumSystemOpen.Ride);
        if (!isOpen)
        {
            return;
        }
        if (Singleton<SceneParamManager>.Instance.EquipType(EnumSceneType.Dungeon))
        {
            SceneMapPrototype prototype = Singleton<SceneParamManager>.Instance.CurrentPrototype;
            if (prototype != null && prototype.isPlane != 1)
            {
                return;
            }
        }
        MountModule module = ModuleManager.Instance.GetModule<MountModule>();
        if (module == null || module.CurrentSelectId < 1) return;
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user == null)
        {
            return;
        }
        int fightState = user.GetIntAttribute(EnumAttributeType.FightState);
        if (fightState == 1)
        {
            return;
        }
        if (user.mountId > 0)
        {
            return;
        }
        if (InteractManager.GetDistance(targetPos, user.position) > 30f)
        {
            MountModule.SendMsgCGGetMountMsg(true);
        }
    }
    #endregion

    #region Pending
    /// <summary>
    /// 是否有未查看的数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool HasPendingData(int id)
    {
        EnumSystemOpen currentType = Singleton<SurfaceManager>.Instance.CurrentSelectType;
        PendingSurface pendingSurface = Singleton<PendingManager>.Instance.GetPendingData(currentType) as PendingSurface;
        if (pendingSurface != null)
        {
            return pendingSurface.GetStatus(id);
        }
        return false;
    }
    public static void InitialPending(EnumSystemOpen type)
    {
        Singleton<SurfaceManager>.Instance.RefreshGroupData(type);
        Singleton<PendingManager>.Instance.InitialDataPending(type);
    }
    /// <summary>
    /// 组是否有未展示数据
    /// </summary>
    /// <param name="group"></param>
    /// <returns></returns>
    public bool HasPendingGroupId(SurfaceDataGroup group)
    {
        PendingSurface pendingSurface = Singleton<PendingManager>.Instance.GetPendingData(CurrentSelectType) as PendingSurface;
        if (pendingSurface == null)
        {
            return false;
        }
        if (group == null)
        {
            return false;
        }
        if (group.ListColors != null)
        {
            foreach (var item in group.ListColors)
            {
                if (item.ListTimes == null) continue;
                foreach (var timeItem in item.ListTimes)
                {
                    if (pendingSurface.GetStatus(timeItem.Key))
                    {
                        return true;
                    }
                }
            }
        }
        if (group.ListTimes != null)
        {
            foreach (var timeItem in group.ListTimes)
            {
                if (pendingSurface.GetStatus(timeItem.Key))
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 颜色是否有未展示数据
    /// </summary>
    /// <param name="cs"></param>
    /// <returns></returns>
    public bool HasPendingColorId(SurfaceDataColor cs)
    {
        PendingSurface pendingSurface = Singleton<PendingManager>.Instance.GetPendingData(CurrentSelectType) as PendingSurface;
        if (pendingSurface == null)
        {
            return false;
        }
        if (cs == null) return false;
        foreach (var item in cs.ListTimes)
        {
            if (pendingSurface.GetStatus(item.Key))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 时间是否有未展示数据
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool HaPendingId(int key)
    {
        PendingSurface pendingSurface = Singleton<PendingManager>.Instance.GetPendingData(CurrentSelectType) as PendingSurface;
        if (pendingSurface != null)
        {
            return pendingSurface.GetStatus(key);
        }
        return false;
    }
    #endregion

    #region Refresh
    /// <summary>
    /// 刷新组数据
    /// </summary>
    public void RefreshGroupData(EnumSystemOpen type)
    {
        if (type == EnumSystemOpen.Apperance_transformer)
        {
            RefreshGroupTrans();
        }
        else if (type == EnumSystemOpen.Apperance_fashion)
        {
            RefreshGroupExterior();
        }
        else if (type == EnumSystemOpen.Apperance_ride)
        {
            RefreshGroupMount();
        }
        else if (type == EnumSystemOpen.Apperance_wing)
        {
            RefreshGroupWings();
        }
    }

    private void RefreshGroupTrans()
    {
        List<SurfaceDataGroup> groupList = GetClearOrNewGroup(EnumSystemOpen.Apperance_transformer);
        List<TransformersPrototype> transfrom = TransformersData.GetDatas(null);
        if (transfrom == null || transfrom.Count == 0)
        {
            GameLog.LogCtrl.Debug(" RefreshGroupTrans Is Null ");
            return;
        }

        for (int index = 0; index < transfrom.Count; index++)
        {
            TransformersPrototype data = transfrom[index];
            SurfaceDataGroup group = groupList.Find(item => { return item.GroupId == data.modelGroupId; });
            if (group == null)
            {
                if (Singleton<EntityManager>.Instance.User.sex == EnumSex.Female)
                {
                    group = new SurfaceDataGroup(data.modelGroupId, data.Icon1);
                }
                else
                {
                    group = new SurfaceDataGroup(data.modelGroupId, data.Icon);
                }
                groupList.Add(group);
            }

            SurfaceDataTime times = new SurfaceDataTime(data.PrototypeId, data.modelGroupId, -1, data.timeLimitDesc, data.timeLimit);
            group.AddDataTime(times);
        }

    }
    private void RefreshGroupExterior()
    {
        List<SurfaceDataGroup> groupList = GetClearOrNewGroup(EnumSystemOpen.Apperance_fashion);
        List<ExteriorPrototype> transfrom = SurfaceExteriorData.GetDatas(null);
        if (transfrom == null || transfrom.Count == 0)
        {
            GameLog.LogCtrl.Debug(" RefreshGroupTrans Is Null ");
            return;
        }
        for (int index = 0; index < transfrom.Count; index++)
        {
            ExteriorPrototype data = transfrom[index];
            SurfaceDataGroup group = groupList.Find(item => { return item.GroupId == data.modelGroupId; });
            if (group == null)
            {
                group = new SurfaceDataGroup(data.modelGroupId, data.Icon);
                groupList.Add(group);
            }
            SurfaceDataColor color = group.GetColor(item => { return item.ColorId == data.colourId; });
            if (color == null)
            {
                color = new SurfaceDataColor(data.modelGroupId, data.colourId, data.color);
                group.AddDataColor(color);
            }
            SurfaceDataTime times = new SurfaceDataTime(data.PrototypeId, data.modelGroupId, data.colourId, data.timeLimitDesc, data.timeLimit);
            color.AddDataTime(times);
        }
    }
    private void RefreshGroupWings()
    {
        List<SurfaceDataGroup> groupList = GetClearOrNewGroup(EnumSystemOpen.Apperance_wing);
        List<WingsPrototype> transfrom = SurfaceWingsData.GetDatas(null);
        if (transfrom == null || transfrom.Count == 0)
        {
            GameLog.LogCtrl.Debug(" RefreshGroupTrans Is Null ");
            return;
        }

        for (int index = 0; index < transfrom.Count; index++)
        {
            WingsPrototype data = transfrom[index];
            SurfaceDataGroup group = groupList.Find(item => { return item.GroupId == data.modelGroupId; });
            if (group == null)
            {
                group = new SurfaceDataGroup(data.modelGroupId, data.Icon);
                groupList.Add(group);
            }
            SurfaceDataColor color = group.GetColor(item => { return item.ColorId == data.colourId; });
            if (color == null)
            {
                color = new SurfaceDataColor(data.modelGroupId, data.colourId, data.color);
                group.AddDataColor(color);
            }
            SurfaceDataTime times = new SurfaceDataTime(data.PrototypeId, data.modelGroupId, data.colourId, data.timeLimitDesc, data.timeLimit);
            color.AddDataTime(times);
        }
    }

    private void RefreshGroupMount()
    {
        List<SurfaceDataGroup> groupList = GetClearOrNewGroup(EnumSystemOpen.Apperance_ride);
        List<MountPrototype> transfrom = SurfaceMountData.GetDatas(null);
        if (transfrom == null || transfrom.Count == 0)
        {
            GameLog.LogCtrl.Debug(" RefreshGroupTrans Is Null ");
            return;
        }

        for (int index = 0; index < transfrom.Count; index++)
        {
            MountPrototype data = transfrom[index];
            SurfaceDataGroup group = groupList.Find(item => { return item.GroupId == data.modelGroupId; });
            if (group == null)
            {
                group = new SurfaceDataGroup(data.modelGroupId, data.Icon);
                groupList.Add(group);
            }
            SurfaceDataColor color = group.GetColor(item => { return item.ColorId == data.colourId; });
            if (color == null)
            {
                color = new SurfaceDataColor(data.modelGroupId, data.colourId, data.color);
                group.AddDataColor(color);
            }
            SurfaceDataTime times = new SurfaceDataTime(data.PrototypeId, data.modelGroupId, data.colourId, data.timeLimitDesc, data.timeLimit);
            color.AddDataTime(times);
        }

    }
    #endregion

    #region Helper

    private static List<EnumSystemOpen> listSurfaceTypes;
    /// <summary>
    /// List  变身，坐骑，时装，翅膀
    /// </summary>
    /// <returns></returns>
    public static List<EnumSystemOpen> GetListTypes()
    {
        if (listSurfaceTypes == null)
        {
            listSurfaceTypes = new List<EnumSystemOpen>();
            listSurfaceTypes.Add(EnumSystemOpen.Apperance_transformer);
            listSurfaceTypes.Add(EnumSystemOpen.Apperance_ride);
            listSurfaceTypes.Add(EnumSystemOpen.Apperance_wing);
            listSurfaceTypes.Add(EnumSystemOpen.Apperance_fashion);
        }
        return listSurfaceTypes;
    }

    public bool IsOpenUI = false;
    /// <summary>
    /// 监听主界面 UI Event
    /// </summary>
    public void ListenHit()
    {
        if (IsOpenUI)
        {
            UIControlCenter.UIManager.CloseMutexUI(EnumUIType.Panel_SurfaceUI);
        }
    }
    /// <summary>
    /// 解析物品数据
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="id"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool TryGetSurfaceId(int itemId,out int id,out int type)
    {
        ItemPrototype item = Singleton<PrototypeManager>.Instance.GetPrototype<ItemPrototype>(itemId);
        return TryGetSurfaceId(item, out id, out type);
    }
    /// <summary>
    /// 解析物品数据
    /// </summary>
    /// <param name="item"></param>
    /// <param name="id"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool TryGetSurfaceId(ItemPrototype item, out int id, out int type)
    {
        id = -1;
        type = -1;
        if (item == null)
        {
            return false;
        }
        if (item.type != (int)SurfaceDefine.SurfaceExterior)
        {
            return false;
        }
        if (item.typeDetail == (int)SurfaceDefine.Mount)
        {
            if (!int.TryParse(item.stringParam, out id))
            {
                LogCtrl.Error(" TryParse Error  " + item.typeDetail + "   :  " + item.stringParam);
                return false;
            }
            type = 501;
            return true;
        }
        else if (item.typeDetail == (int)SurfaceDefine.Wings)
        {
            if (!int.TryParse(item.stringParam, out id))
            {
                LogCtrl.Error(" TryParse Error  " + item.typeDetail + "   :  " + item.stringParam);
                return false;
            }
            type = 502;
            return true;
        }
        else if (item.typeDetail == (int)SurfaceDefine.Transformer)
        {
            if (!int.TryParse(item.stringParam, out id))
            {
                LogCtrl.Error(" TryParse Error  " + item.typeDetail + "   :  " + item.stringParam);
                return false;
            }
            type = 503;
            return true;
        }
        else if (item.typeDetail == (int)SurfaceDefine.Exterior)
        {
            UserEntity user = Singleton<EntityManager>.Instance.User;
            if (user == null)
            {
                LogCtrl.Error(" UserEntity Is Null ");
                return false;
            }
            int[] paramArr = XmlUtil.ParseString<int>(item.stringParam, ',');
            if (paramArr == null || paramArr.Length != 2)
            {
                LogCtrl.Error(" ParseString Is Error  " + item.stringParam);
                return false;
            }
            id = user.sex == 0 ? paramArr[0] : paramArr[1];
            type = 500;
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否有使用面板
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static bool UseItemHasSurface(ItemPrototype data, Action action)
    {
        if (data == null) return false;
        if (data.type != (int)SurfaceDefine.SurfaceExterior) return false;
        if (data.typeDetail == (int)SurfaceDefine.Transformer)
        {
            return UseItemHasTransformers(data.stringParam, action);
        }
        else if (data.typeDetail == (int)SurfaceDefine.Wings)
        {
            return UseItemHasWings(data.stringParam, action);
        }
        else if (data.typeDetail == (int)SurfaceDefine.Exterior)
        {
            return UseItemHasExterior(data.stringParam, action);
        }
        return false;
    }
    /// <summary>
    /// 是否有使用面板
    /// </summary>
    /// <param name="strParam"></param>
    /// <returns></returns>
    public static bool UseItemHasTransformers(string strParam, Action action)
    {
        if (string.IsNullOrEmpty(strParam))
        {
            LogCtrl.Error(" Param Is Error ");
            return false;
        }
        if (action == null)
        {
            LogCtrl.Error(" action Is Error ");
            return false;
        }
        int id;
        if (!int.TryParse(strParam, out id))
        {
            LogCtrl.Error("TryParse Param  Error " + strParam);
            return false;
        }

        TransformersPrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<TransformersPrototype>(id);
        if (prototype == null) return false;
        TransformersModule module = ModuleManager.Instance.GetModule<TransformersModule>();
        var culrData = module.GetUnLockMaxTimeData(prototype.modelGroupId);
        if (culrData != null)
        {
            TransformersPrototype item = Singleton<PrototypeManager>.Instance.GetPrototype<TransformersPrototype>(culrData.TransId);
            if (item.timeLimit < 0)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Transform_IsForever);
                return true;
            }
            DateTime generateTime = Singleton<TimeManager>.Instance.UnixConvertToTime(culrData.ExpirationTime / 1000);
            TimeSpan span = generateTime - Singleton<TimeManager>.Instance.currenTime;
            int day = (span.Days > 0 ? span.Days : 1);
            string content = LangStringDefine.GetString(LangStringDefine.Transform_IsActive, item.Name, day);
            UIControlCenter.UIPanelManager.OpenDoubleMessageBox(content, new OnTouchButtonHandler((release, elem, param, param2) =>
            {
                action();
            }), null, true);
            return true;
        }
        return false;
    }
    public static bool UseItemHasWings(string strParam, Action action)
    {
        if (string.IsNullOrEmpty(strParam))
        {
            LogCtrl.Error(" Param Is Error ");
            return false;
        }
        if (action == null)
        {
            LogCtrl.Error(" action Is Error ");
            return false;
        }
        int id;
        string[] strArr = strParam.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (strArr == null || strArr.Length != 2)
        {
            LogCtrl.Error("TryParse Param  Error " + strParam);
            return false;
        }
        UserEntity user = Singleton<EntityManager>.Instance.User;
        string strTemp = user.sex == 0 ? strArr[0] : strArr[1];
        if (!int.TryParse(strTemp, out id))
        {
            LogCtrl.Error("TryParse Param  Error " + strTemp);
            return false;
        }
        
        WingsPrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<WingsPrototype>(id);
        if (prototype == null) return false;
        WingsModule module = ModuleManager.Instance.GetModule<WingsModule>();
        var culrData = module.GetUnLockMaxTimeData(prototype.modelGroupId,prototype.colourId);
        if (culrData != null)
        {
            WingsPrototype item = Singleton<PrototypeManager>.Instance.GetPrototype<WingsPrototype>(culrData.WingsId);
            if (item.timeLimit < 0)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Transform_IsForever);
                return true;
            }
            DateTime generateTime = Singleton<TimeManager>.Instance.UnixConvertToTime(culrData.TimeLimit / 1000);
            TimeSpan span = generateTime - Singleton<TimeManager>.Instance.currenTime;
            int day = (span.Days > 0 ? span.Days : 1);
            string content = LangStringDefine.GetString(LangStringDefine.Transform_IsActive, item.Name, day);
            UIControlCenter.UIPanelManager.OpenDoubleMessageBox(content, new OnTouchButtonHandler((release, elem, param, param2) =>
            {
                action();
            }), null, true);
            return true;
        }
        return false;
    }

    public static bool UseItemHasExterior(string strParam, Action action)
    {
        if (string.IsNullOrEmpty(strParam))
        {
            LogCtrl.Error(" Param Is Error ");
            return false;
        }
        if (action == null)
        {
            LogCtrl.Error(" action Is Error ");
            return false;
        }
        int id;
        string[] strArr = strParam.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (strArr == null || strArr.Length != 2)
        {
            LogCtrl.Error("TryParse Param  Error " + strParam);
            return false;
        }
        UserEntity user = Singleton<EntityManager>.Instance.User;
        string strTemp = user.sex == 0 ? strArr[0] : strArr[1];
        if (!int.TryParse(strTemp, out id))
        {
            LogCtrl.Error("TryParse Param  Error " + strTemp);
            return false;
        }

        ExteriorPrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<ExteriorPrototype>(id);
        if (prototype == null) return false;
        ExteriorModule module = ModuleManager.Instance.GetModule<ExteriorModule>();
        var culrData = module.GetUnLockMaxTimeData(prototype.modelGroupId, prototype.colourId);
        if (culrData != null)
        {
            ExteriorPrototype item = Singleton<PrototypeManager>.Instance.GetPrototype<ExteriorPrototype>(culrData.ExteriorId);
            if (item.timeLimit < 0)
            {
                Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.Transform_IsForever);
                return true;
            }
            DateTime generateTime = Singleton<TimeManager>.Instance.UnixConvertToTime(culrData.TimeLimit / 1000);
            TimeSpan span = generateTime - Singleton<TimeManager>.Instance.currenTime;
            int day = (span.Days > 0 ? span.Days : 1);
            string content = LangStringDefine.GetString(LangStringDefine.Transform_IsActive, item.Name, day);
            UIControlCenter.UIPanelManager.OpenDoubleMessageBox(content, new OnTouchButtonHandler((release, elem, param, param2) =>
            {
                action();
            }), null, true);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 检查使用的物品
    /// </summary>
    /// <param name="item"></param>
    public static void CheckItemIsSurface(PackageItem item)
    {
        if (item == null)
        {
            return;
        }
        if (item.bid != (int)ItemTableType.Item) return;
        ItemPrototype prototype = item.GetPrototype() as ItemPrototype;
        if (prototype == null) return;
        if (!prototype.isUse) return;
        if (prototype.type != (int)ItemType.Surface)
        {
            return;
        }
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if(user == null){
            return;
        }
        if (prototype.typeDetail == (int)ItemChildTypeOtherEnum.USE_SURFACEEXTERIOR)
        {
            if (string.IsNullOrEmpty(prototype.stringParam))
            {
                return;
            }
            int[] strArr = XmlUtil.ParseString<int>(prototype.stringParam,new char[] {',','，' });
            if (strArr == null || strArr.Length != 2)
            {
                LogCtrl.Error(" Error SurfaceExterior  " + prototype.stringParam);
                return;
            }
            int id = user.sex == 0 ? strArr[0] : strArr[1];
            ExteriorPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<ExteriorPrototype>(id);
            if (proto != null)
            {
                string name = proto.Name;
                string icon = item.icon;
                string desc = proto.Desc;
                Action action = () =>
                {
                    item.UseItem();
                };
                OpenNewSurfaceUI(name, icon, desc, action);
            }
        }
        else if (prototype.typeDetail == (int)ItemChildTypeOtherEnum.USE_SURFACEMOUNT)
        {
            int id = prototype.IntParam;
            MountPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<MountPrototype>(id);
            if (proto != null)
            {
                string name = proto.Name;
                string icon = item.icon;
                string desc = proto.Desc;
                Action action = () =>
                {
                    item.UseItem();
                };
                OpenNewSurfaceUI(name, icon, desc, action);
            }
        }
        else if (prototype.typeDetail == (int)ItemChildTypeOtherEnum.USE_SURFACETRFOM)
        {
            int[] strArr = XmlUtil.ParseString<int>(prototype.stringParam, new char[] { ',','，' });
            if (strArr == null || strArr.Length != 2)
            {
                LogCtrl.Error(" Error SurfaceExterior  " + prototype.stringParam);
                return;
            }
            int id = user.sex == 0 ? strArr[0] : strArr[1];
            TransformersPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<TransformersPrototype>(id);
            if (proto != null)
            {
                string name = proto.Name;
                string icon = item.icon;
                string desc = proto.Desc;
                Action action = () =>
                {
                    item.UseItem();
                };
                OpenNewSurfaceUI(name, icon, desc, action);
            }
        }
        else if (prototype.typeDetail == (int)ItemChildTypeOtherEnum.USE_SURFACEWING)
        {
            int id = prototype.IntParam;
            WingsPrototype proto = Singleton<PrototypeManager>.Instance.GetPrototype<WingsPrototype>(id);
            if (proto != null)
            {
                string name = proto.Name;
                string icon = item.icon;
                string desc = proto.Desc;
                Action action = () =>
                {
                    item.UseItem();
                };
                OpenNewSurfaceUI(name, icon, desc, action);
            }
        }
    }
    /// <summary>
    /// 使用道具 拥有变身/坐骑/时装/翅膀的面板
    /// </summary>
    /// <param name="strName"></param>
    /// <param name="strIcon"></param>
    /// <param name="strDes"></param>
    /// <param name="action"></param>
    public static void OpenNewSurfaceUI(string strName, string strIcon, string strDes, Action action)
    {
        if (string.IsNullOrEmpty(strDes))
        {
            strDes = "  ";
        }
        UIControlCenter.UIManager.OpenMutexUI(false,EnumUIType.Panel_NewSurfaceUI, false, strName, strIcon, strDes, action);

    }
    public static void OpenSurfaceUI(params object[] param)
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user == null) return;
        int state = user.GetIntAttribute(EnumAttributeType.FightState);
        if (state == 1)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(8314);
            return;
        }
        if (ModuleHelper.teamModule.IsFollow && !ModuleHelper.teamModule.IsCaptain)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(4695);
            return;
        }
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.Panel_SurfaceUI, false);
    }
    #endregion

}
