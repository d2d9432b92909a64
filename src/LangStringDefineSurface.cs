/// <summary>
/// Ids of the texts of the appearance screens (transform, mount, fashion, wings).
/// </summary>
public static partial class LangStringDefine
{
    public const int Transform_Left_Time = 9201;
    public const int Transform_IsForever = 9202;
    public const int Transform_IsActive = 9203;
}
