/*
 * Keeps a ranking activity's rows by Id and decides which refreshes concern it: a Rank refresh
 * naming its id, or an AttributeChange naming fight force, with other kinds left to the base
 * LogicId check. GetDataName gives the base name lookup a fallback from the rows.
 */
using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// A ranking activity: its rows (the places and their rewards). A Rank refresh of its id or a
/// fight-force change concerns it.
/// </summary>
public class PreferenceLogicRank : PreferenceLogicBase
{
    private readonly Dictionary<int, OperateRankInfo> m_Infos = new Dictionary<int, OperateRankInfo>();

    public PreferenceLogicRank(EnumPreferenceLogicType logicType, int id) : base(logicType, id)
    {
    }

    public void AddDataToMap(OperateRankInfo info)
    {
        // A row whose Id is already kept replaces the earlier one.
        m_Infos[info.Id] = info;
    }

    protected override string GetDataName()
    {
        // Returns the name of whichever row the dictionary yields first, and an empty string while
        // no row was added.
        foreach (OperateRankInfo info in m_Infos.Values)
        {
            return info.Name;
        }
        return string.Empty;
    }

    public override bool Refresh(EnumOperateType operaType, EnumPreferenceRefreshIdType refreshType, object[] param)
    {
        if (refreshType == EnumPreferenceRefreshIdType.Rank)
        {
            return param.Length > 0 && param[0] is int && (int)param[0] == Id;
        }
        if (refreshType == EnumPreferenceRefreshIdType.AttributeChange)
        {
            // Concerns every ranking, whatever its id, whenever fight force changes.
            return param.Length > 0 && param[0] is int && (int)param[0] == (int)EnumAttributeType.FightForce;
        }
        return base.Refresh(operaType, refreshType, param);
    }
}
