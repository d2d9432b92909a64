/*
 * Keeps a recharge activity's rows, each wrapped in a RechargeOperateData and keyed by row Id, and
 * decides which refreshes concern the activity.
 */
using System.Collections.Generic;

/// <summary>
/// A recharge activity: its rows by id. A recharge count of one of its rows, its progress, and
/// the user's level and VIP level concern it.
/// </summary>
public class PreferenceLogicRechargeOperate : PreferenceLogicBase
{
    private readonly Dictionary<int, RechargeOperateData> m_Data = new Dictionary<int, RechargeOperateData>();

    public PreferenceLogicRechargeOperate(EnumPreferenceLogicType logicType, int id) : base(logicType, id)
    {
    }

    public void AddDataToMap(RechargeOperateInfoClient info)
    {
        // A row arriving again with the same Id replaces the stored one.
        m_Data[info.Id] = new RechargeOperateData(info);
    }

    public Dictionary<int, RechargeOperateData> GetAllData()
    {
        // Returns the stored dictionary itself, so changes made by a caller change this activity's
        // rows.
        return m_Data;
    }

    protected override string GetDataName()
    {
        foreach (RechargeOperateData data in m_Data.Values)
        {
            return data.TempletInfo.Name;
        }
        return string.Empty;
    }

    public override bool Refresh(EnumOperateType operaType, EnumPreferenceRefreshIdType refreshType, object[] param)
    {
        switch (refreshType)
        {
            case EnumPreferenceRefreshIdType.RechargeCount:
                // param[0] is the activity id and param[1] a row id, both boxed ints; with Id 7
                // and param {7, 5}, this is true only if row 5 belongs to this activity.
                return param.Length > 1 && (int)param[0] == Id && m_Data.ContainsKey((int)param[1]);
            case EnumPreferenceRefreshIdType.RechargeProgress:
                return param.Length > 0 && (int)param[0] == Id;
            case EnumPreferenceRefreshIdType.UserLevel:
            // Every recharge activity accepts a user level or VIP level refresh, whatever its
            // params.
            case EnumPreferenceRefreshIdType.VipLevel:
                return true;
        }
        // Any other kind falls back to the base LogicId check.
        return base.Refresh(operaType, refreshType, param);
    }
}
