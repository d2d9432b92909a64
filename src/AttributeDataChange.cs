/// <summary>
/// Read-only record of one attribute update, holding the id, previous value and current value;
/// GetSub returns current minus previous, so 30→45 gives 15.
/// </summary>
public class AttributeDataChange : AttributeDataBase
{
	private long _previousValue;

	private long _currentValue;

	public long PreviousValue
	{
		get
		{
			return _previousValue;
		}
	}

	public long CurrentValue
	{
		get
		{
			return _currentValue;
		}
	}

	public AttributeDataChange(int key, long pre, long cur)
	{
		Key = key;
		_previousValue = pre;
		_currentValue = cur;
	}

	public long GetSub()
	{
		return CurrentValue - PreviousValue;
	}
}
