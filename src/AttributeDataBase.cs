/// <summary>
/// Base for attribute records, holding only the integer attribute id as Key.
/// </summary>
public class AttributeDataBase
{
	public int Key;
}
