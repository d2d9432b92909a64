using System.Collections.Generic;

/// <summary>
/// One row of the SkillEffectState table (states a skill effect can put an entity in).
/// </summary>
public class SkillEffectStatePrototype : BasePrototype
{
    /// <summary>
    /// Runs once the tables are loaded; nothing reads a derived lookup yet, so it only reports
    /// the rows.
    /// </summary>
    public static void Organization()
    {
        List<SkillEffectStatePrototype> rows = Singleton<PrototypeManager>.Instance.GetTableList<SkillEffectStatePrototype>();
        GameLog.LogCtrl.Debug("SkillEffectState rows: " + rows.Count);
    }
}
