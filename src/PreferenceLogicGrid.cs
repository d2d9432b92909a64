/*
 * Keeps a monopoly activity's configuration rows keyed by their Id and its board squares keyed by
 * square number, so a later row with the same key replaces the earlier one.
 */
using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// A monopoly-board activity: its configuration rows and its board squares.
/// </summary>
public class PreferenceLogicGrid : PreferenceLogicBase
{
    private readonly Dictionary<int, MonopolyConfig> m_Configs = new Dictionary<int, MonopolyConfig>();
    private readonly Dictionary<int, MonopolyGrid> m_Grids = new Dictionary<int, MonopolyGrid>();

    public PreferenceLogicGrid(EnumPreferenceLogicType logicType, int id) : base(logicType, id)
    {
    }

    public void AddDataToMap(MonopolyConfig config)
    {
        // A second configuration with the same Id overwrites the first.
        m_Configs[config.Id] = config;
    }

    public void AddGridToMap(MonopolyGrid grid)
    {
        m_Grids[grid.Grid] = grid;
    }

    protected override string GetDataName()
    {
        // Only the configuration the dictionary enumerates first gives the name; with none, the
        // name is empty.
        foreach (MonopolyConfig config in m_Configs.Values)
        {
            return config.Name;
        }
        return string.Empty;
    }
}
