using com.mile.common.message;

/// <summary>
/// Values worked out from a piece of equipment.
/// </summary>
public static class EquipEx
{
    /// <summary>
    /// The piece's base fight value: the sum of its attribute values. No piece counts as 0.
    /// </summary>
    public static int GetEquipBaseFight(EquipInfo info)
    {
        if (info == null)
        {
            return 0;
        }
        int fight = 0;
        for (int i = 0; i < info.charAttrCount; i++)
        {
            fight += info.charAttrList[i].Value;
        }
        return fight;
    }
}
