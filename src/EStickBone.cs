/// <summary>
/// Bone an effect hangs on (Particel "attachBone"); the numbers index the model's hang points.
/// </summary>
public enum EStickBone
{
    None = 0,
}
