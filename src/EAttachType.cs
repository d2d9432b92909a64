/// <summary>
/// Where an effect is placed (Particel "type").
/// </summary>
public enum EAttachType
{
    None = 0,
    Follow = 1,
    World = 2,
    UI = 3,
    MainCamera = 4,
    Missiles = 5,
    Mount = 6,
    AdaptEntity = 7,
    CinemaRole = 8,
    ExpFly = 9,
    DropItem = 10,
}
