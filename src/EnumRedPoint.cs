/// <summary>
/// 红点类型
/// </summary>
public enum EnumRedPoint
{
	/// <summary>
	/// Hide and Show are distinct from None, so zero means not yet decided rather than hidden.
	/// </summary>
	None = 0,
	Hide = 1,
	Show = 2
}
