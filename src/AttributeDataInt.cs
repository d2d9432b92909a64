/// <summary>
/// Pairs an attribute id with a 32-bit value, stored in AttributeData's int map.
/// </summary>
public class AttributeDataInt : AttributeDataBase
{
	public int Value;

	public AttributeDataInt(int key, int value)
	{
		Key = key;
		Value = value;
	}
}
