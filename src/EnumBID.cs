/// <summary>
/// Big id: the kind of thing an id names, as the server numbers it (BackpackInfo.Bid, drops,
/// rewards). The kind says which table the id is a row of: Item in Item, Equip in Equip, Init
/// (currencies) and Attribute/Property in BasePrototype (InitPrototype).
/// </summary>
public enum EnumBID
{
    /// <summary>
    /// A currency shown as a drop (InitPrototype row).
    /// </summary>
    Init = 1000,
    /// <summary>
    /// An attribute of the player (EnumAttributeType), counted on the player.
    /// </summary>
    Attribute = 2000,
    /// <summary>
    /// A property kept in the package like an item, with an InitPrototype row.
    /// </summary>
    Property = 3000,
    Item = 4000,
    Equip = 5000,
    Monster = 6000,
    /// <summary>
    /// Another player's character in the scene (PBCharacterInfo).
    /// </summary>
    Player = 7000,
    /// <summary>
    /// A pet in the scene (PBCharacterInfo).
    /// </summary>
    Pet = 8000,
}
