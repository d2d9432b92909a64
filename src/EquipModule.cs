using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// The equipment the player wears, one piece per part.
/// </summary>
public class EquipModule : BaseObject
{
    /// <summary>
    /// The worn piece of each part; a part with nothing worn has no entry.
    /// </summary>
    public readonly Dictionary<EnumEquipPartType, EquipInfo> partEquips = new Dictionary<EnumEquipPartType, EquipInfo>();

    /// <summary>
    /// The piece worn in the part, or null when nothing is.
    /// </summary>
    public EquipInfo GetPartEquip(EnumEquipPartType part)
    {
        EquipInfo info;
        partEquips.TryGetValue(part, out info);
        return info;
    }
}
