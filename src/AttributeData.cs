/*
 * Keeps an entity's attributes as int and long values keyed by attribute id, filled from lists of
 * CharacterAttr and PBAttr. SetAttributeValue overwrites each key it is sent, records the old and
 * new pair in a change map, and tells the entity given to Initial when a value really differs.
 * Readers query either map directly, or call GetValue, which prefers the long entry and applies
 * the display scaling of ConverRate.
 */
using com.mile.common.message;
using System.Collections.Generic;
using UnityEngine;

public class AttributeData
{
	private BaseEntity _entity;

	private bool _init;

	private Dictionary<int, AttributeDataInt> _mapAttributeInt = new Dictionary<int, AttributeDataInt>();

	private Dictionary<int, AttributeDataLong> _mapAttributeLong = new Dictionary<int, AttributeDataLong>();

	private Dictionary<int, AttributeDataChange> _mapAttributeChange = new Dictionary<int, AttributeDataChange>();

	public void Initial(BaseEntity entity)
	{
		_entity = entity;
	}

	/// <summary>
	/// After this call the change map holds only the keys sent in it. A key seen for the first time
	/// reports -1 as its previous value. On the very first call the change map is emptied at the
	/// end, so the initial load shows no changes, though entity events still fire for it.
	/// </summary>
	public void SetAttributeValue(IList<CharacterAttr> characterTtts, IList<PBAttr> atts)
	{
		_mapAttributeChange.Clear();
		if (characterTtts != null)
		{
			for (int i = 0; i < characterTtts.Count; i++)
			{
				CharacterAttr characterAttr = characterTtts[i];
				int key = characterAttr.Key;
				int value = characterAttr.Value;
				int curValue = -1;
				if (HasIntValue(key))
				{
					curValue = GetIntValue(key);
				}
				AddIntValue(new AttributeDataInt(key, value));
				EventAttributeChange(key, value, curValue);
			}
		}
		if (atts != null)
		{
			for (int j = 0; j < atts.Count; j++)
			{
				PBAttr pBAttr = atts[j];
				int key2 = pBAttr.Key;
				long value2 = pBAttr.Value;
				long curValue2 = -1L;
				if (HasLongValue(key2))
				{
					curValue2 = GetLongValue(key2);
				}
				AddLongValue(new AttributeDataLong(key2, value2));
				EventAttributeChange(key2, value2, curValue2);
			}
		}
		if (!_init)
		{
			_mapAttributeChange.Clear();
			_init = true;
		}
	}

	private void AddIntValue(AttributeDataInt attr)
	{
		if (_mapAttributeInt.ContainsKey(attr.Key))
		{
			_mapAttributeInt[attr.Key] = attr;
		}
		else
		{
			_mapAttributeInt.Add(attr.Key, attr);
		}
	}

	private void AddLongValue(AttributeDataLong pbAttr)
	{
		if (_mapAttributeLong.ContainsKey(pbAttr.Key))
		{
			_mapAttributeLong[pbAttr.Key] = pbAttr;
		}
		else
		{
			_mapAttributeLong.Add(pbAttr.Key, pbAttr);
		}
	}

	/// <summary>
	/// Records the pair even when nothing changed, but calls _entity.AttributeChange only on a real
	/// difference: 50→50 is recorded with delta 0 and raises no event. Int and long keys share one
	/// change map, and the long loop runs second, so a key present in both keeps the long entry.
	/// </summary>
	private void EventAttributeChange(int key, long curValue, long lastValue)
	{
		AddChangeAttribute(key, lastValue, curValue);
		if (curValue - lastValue != 0L && _entity != null)
		{
			_entity.AttributeChange(key, curValue, lastValue);
		}
	}

	public long GetLongValue(int pid)
	{
		if (_mapAttributeLong.ContainsKey(pid))
		{
			return _mapAttributeLong[pid].Value;
		}
		return 0L;
	}

	public long GetLongValue(EnumAttributeType pid)
	{
		return GetLongValue((int)pid);
	}

	public int GetIntValue(int pid)
	{
		if (_mapAttributeInt.ContainsKey(pid))
		{
			return _mapAttributeInt[pid].Value;
		}
		return 0;
	}

	public int GetIntValue(EnumAttributeType pid)
	{
		return GetIntValue((int)pid);
	}

	/// <summary>
	/// If the id is in both maps the long value wins; an id in neither yields 0.
	/// </summary>
	public long GetValue(EnumAttributeType pid)
	{
		long num = 0L;
		if (HasIntValue(pid))
		{
			num = GetIntValue(pid);
		}
		if (HasLongValue(pid))
		{
			num = GetLongValue(pid);
		}
		return ConverRate(pid, num);
	}

	public string GetStringValue(EnumAttributeType pid)
	{
		return GetValue(pid).ToString();
	}

	private void AddChangeAttribute(int key, long lastValue, long curValue)
	{
		AttributeDataChange value = new AttributeDataChange(key, lastValue, curValue);
		if (_mapAttributeChange.ContainsKey(key))
		{
			_mapAttributeChange[key] = value;
		}
		else
		{
			_mapAttributeChange.Add(key, value);
		}
	}

	/// <summary>
	/// Returns the live map itself, which the next SetAttributeValue clears.
	/// </summary>
	public Dictionary<int, AttributeDataChange> GetChangeValue()
	{
		return _mapAttributeChange;
	}

	/// <summary>
	/// For ids whose InitPrototype has displayRules 2, the stored value is a hundredfold and is
	/// floored: 1250 becomes 12 and -150 becomes -2. Other ids, and ids with no prototype, pass
	/// through unchanged.
	/// </summary>
	public static long ConverRate(EnumAttributeType pid, long value)
	{
		InitPrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<InitPrototype>((int)pid);
		if (prototype != null && prototype.displayRules == 2)
		{
			value = Mathf.FloorToInt(value / 100f);
		}
		return value;
	}

	public bool HasIntValue(EnumAttributeType pid)
	{
		return HasIntValue((int)pid);
	}

	public bool HasIntValue(int pid)
	{
		return _mapAttributeInt.ContainsKey(pid);
	}

	public bool HasLongValue(EnumAttributeType pid)
	{
		return HasLongValue((int)pid);
	}

	public bool HasLongValue(int pid)
	{
		return _mapAttributeLong.ContainsKey(pid);
	}
}
