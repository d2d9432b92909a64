/// <summary>
/// What an effect is made for: following a character (User), standing in the world (Static),
/// drawn in the UI, or anything else (Unknown).
/// </summary>
public enum EParticleType
{
    Unknown = 0,
    Static = 1,
    UI = 2,
    User = 3,
}
