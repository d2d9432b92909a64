/// <summary>
/// Pairs an attribute id with a 64-bit value, stored in AttributeData's long map.
/// </summary>
public class AttributeDataLong : AttributeDataBase
{
	public long Value;

	public AttributeDataLong(int key, long value)
	{
		Key = key;
		Value = value;
	}
}
