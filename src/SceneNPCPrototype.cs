/*
 * Describes one NPC placed in a scene and supports the scene editor that places it. OnLoadData and
 * CreateXmlNode read and write the same SceneNpc attributes, so a loaded record saves back in the
 * same shape. For Once and Loop patrols the patrolId text is a '|'-separated list of points held
 * in _mapPathParams; for Random it is a radius. Editor calls build preview GameObjects from this
 * data, let the user move them, copy the moved transforms back with RefreshPosition, and destroy
 * them with Release.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;

public class SceneNPCPrototype : BasePrototype
{
	public int SceneID;

	public int NPCID;

	public int NPCGroupID;

	public string NPCName;

	public Vector3 BirthPositon;

	/// <summary>
	/// Default facing; OnLoadData replaces it with the toDirection attribute.
	/// </summary>
	public Vector3 ToDirection = new Vector3(0, 0, 1f);

	public string PatrolParams;

	public int StayTime;

	public NPCPrototype NPCData;

	public GameObject TempObject;

	public float EditorRadiusParam;

	public bool EditorBirthPosition;

	public bool EditorToDirection;

	private bool _editorShowGamobject = false;

	private GameObject _editorPrefab;

	private int _editorPrefabId;

	/// <summary>
	/// Patrol points keyed 0..n-1 in load order; RefreshPathCount relies on the keys being
	/// contiguous when it adds or deletes by count.
	/// </summary>
	private Dictionary<int, EditorNPCPathParam> _mapPathParams = new Dictionary<int, EditorNPCPathParam>();

	public EnumPatrolType PatrolType
	{
		get;
		private set;
	}

	public Dictionary<int, EditorNPCPathParam> MapPathParams
	{
		get
		{
			return _mapPathParams;
		}
	}

	/// <summary>
	/// Everything from patrolId onward runs inside a try, so a malformed row logs its id and keeps
	/// the fields already set rather than throwing out of OnLoadData. The NPC row is looked up
	/// through the editor prototype manager; if it is missing, an error is logged and NPCData stays
	/// null.
	/// </summary>
	protected override void OnLoadData(XmlNode data)
	{
		PrototypeId = XmlUtil.GetAttribute<int>(data, "id");
		SceneID = XmlUtil.GetAttribute<int>(data, "sceneId");
		NPCID = XmlUtil.GetAttribute<int>(data, "npcId");
		NPCGroupID = XmlUtil.GetAttribute<int>(data, "npcGroupId");
		BirthPositon = GetAttribut_vector3(data, "BirthPos");
		ToDirection = GetAttribut_vector3(data, "toDirection");
		PatrolType = (EnumPatrolType)XmlUtil.GetAttribute<int>(data, "patrolTypeId");
		try
		{
			PatrolParams = XmlUtil.GetAttribute<string>(data, "patrolId");
			// Path types parse the point list here; Random reads the same attribute again as a
			// float radius.
			if (PatrolType == EnumPatrolType.Once || PatrolType == EnumPatrolType.Loop)
			{
				InitialPathMap();
			}
			else if (PatrolType == EnumPatrolType.Random)
			{
				EditorRadiusParam = XmlUtil.GetAttribute<float>(data, "patrolId");
			}
			StayTime = XmlUtil.GetAttribute<int>(data, "stayTime");
			NPCPrototype nPCPrototype = EditorSingleton<EditorPrototypeManager>.Instance.GetPrototype<NPCPrototype>(NPCID);
			if (nPCPrototype != null)
			{
				ChangeNpcInfo(nPCPrototype);
			}
			else
			{
				Debug.LogError("  NPC Table Error， Not Find  NPC， 表奔解NPCID：" + NPCID + "  Table ID" + PrototypeId);
			}
		}
		catch
		{
			Debug.LogError(" SceneNpc Data Error  " + PrototypeId);
		}
	}

	/// <summary>
	/// Builds a SceneNpc element with the attributes OnLoadData reads. For Random the radius goes
	/// into patrolId; otherwise the joined path points do, which gives an empty string when the map
	/// holds none.
	/// </summary>
	public XmlNode CreateXmlNode(XmlDocument xmlDoc)
	{
		XmlNode xmlNode = xmlDoc.CreateElement("SceneNpc");
		XmlAttribute xmlAttribute = xmlDoc.CreateAttribute("id");
		xmlAttribute.Value = PrototypeId.ToString();
		XmlAttribute xmlAttribute2 = xmlDoc.CreateAttribute("sceneId");
		xmlAttribute2.Value = SceneID.ToString();
		XmlAttribute xmlAttribute3 = xmlDoc.CreateAttribute("npcId");
		xmlAttribute3.Value = NPCID.ToString();
		XmlAttribute xmlAttribute4 = xmlDoc.CreateAttribute("npcGroupId");
		xmlAttribute4.Value = NPCGroupID.ToString();
		XmlAttribute xmlAttribute5 = xmlDoc.CreateAttribute("BirthPos");
		xmlAttribute5.Value = ConvertToString(BirthPositon);
		XmlAttribute xmlAttribute6 = xmlDoc.CreateAttribute("toDirection");
		xmlAttribute6.Value = ConvertToString(ToDirection);
		XmlAttribute xmlAttribute7 = xmlDoc.CreateAttribute("patrolTypeId");
		xmlAttribute7.Value = ((int)PatrolType).ToString();
		XmlAttribute xmlAttribute8 = xmlDoc.CreateAttribute("patrolId");
		if (PatrolType == EnumPatrolType.Random)
		{
			xmlAttribute8.Value = EditorRadiusParam.ToString();
		}
		else
		{
			xmlAttribute8.Value = GetStringParam();
		}
		XmlAttribute xmlAttribute9 = xmlDoc.CreateAttribute("stayTime");
		xmlAttribute9.Value = StayTime.ToString();
		xmlNode.Attributes.Append(xmlAttribute);
		xmlNode.Attributes.Append(xmlAttribute2);
		xmlNode.Attributes.Append(xmlAttribute3);
		xmlNode.Attributes.Append(xmlAttribute4);
		xmlNode.Attributes.Append(xmlAttribute5);
		xmlNode.Attributes.Append(xmlAttribute6);
		xmlNode.Attributes.Append(xmlAttribute7);
		xmlNode.Attributes.Append(xmlAttribute8);
		xmlNode.Attributes.Append(xmlAttribute9);
		return xmlNode;
	}

	public void SetID(int id)
	{
		PrototypeId = id;
	}

	public void ChangeNpcInfo(NPCPrototype data)
	{
		NPCID = data.PrototypeId;
		NPCName = data.Name;
		NPCData = data;
	}

	/// <summary>
	/// Acts only when visibility changes, unless force asks for a rebuild anyway; hiding destroys
	/// the preview objects.
	/// </summary>
	public void ShowGameObject(bool show, bool force = false)
	{
		if (_editorShowGamobject != show || force)
		{
			if (show)
			{
				LoadGameObject();
			}
			else
			{
				Release();
			}
			_editorShowGamobject = show;
		}
	}

	private void LoadGameObject()
	{
		GameObject nPCPrefab = GetNPCPrefab();
		if (nPCPrefab != null)
		{
			InitialGameObject();
		}
	}

	/// <summary>
	/// Changing type destroys the current preview first, because path and non-path types use
	/// different object layouts. The stored path points are kept.
	/// </summary>
	public void SetPatrolType(EnumPatrolType type, bool initObj = false)
	{
		if (type != PatrolType)
		{
			Release();
			PatrolType = type;
			if (initObj)
			{
				InitialGameObject();
			}
		}
	}

	/// <summary>
	/// Path types get an empty root that carries EditorNPCPathNode, with one child per point; other
	/// types get a single instance at the birth position.
	/// </summary>
	private void InitialGameObject()
	{
		if (HasPath())
		{
			InitialPath();
		}
		else
		{
			InitialNoPath();
		}
	}

	private void InitialNoPath()
	{
		TempObject = (GameObject)UnityEngine.Object.Instantiate(GetNPCPrefab());
		TempObject.transform.position = BirthPositon;
		TempObject.transform.forward = ToDirection;
		TempObject.name = PrototypeId + "__" + NPCName;
	}

	/// <summary>
	/// The root must exist before CreateEditorPathObject, which parents each point object under
	/// TempObject. The node component is initialised only after all points are built.
	/// </summary>
	private void InitialPath()
	{
		TempObject = new GameObject(PrototypeId + "__" + NPCName + "___Node_" + MapPathParams.Count);
		EditorNPCPathNode editorNPCPathNode = TempObject.AddComponent<EditorNPCPathNode>();
		foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in MapPathParams)
		{
			CreateEditorPathObject(mapPathParam.Value);
		}
		editorNPCPathNode.Initial(this);
	}

	/// <summary>
	/// SetBirthPosition and SetToDirection change nothing for Once and Loop, which are placed by
	/// their path points instead.
	/// </summary>
	public void SetBirthPosition(Vector3 pos)
	{
		if (!HasPath())
		{
			if (TempObject != null)
			{
				TempObject.transform.position = pos;
			}
			BirthPositon = pos;
		}
	}

	public void SetToDirection(Vector3 dir)
	{
		if (!HasPath())
		{
			if (TempObject != null)
			{
				TempObject.transform.forward = dir;
			}
			ToDirection = dir;
		}
	}

	/// <summary>
	/// Copies editor-moved transforms back into the data: each point's position for path types,
	/// otherwise the birth position and the normalised facing. Does nothing when no preview exists.
	/// </summary>
	public void RefreshPosition()
	{
		if (!(TempObject == null))
		{
			if (PatrolType == EnumPatrolType.Loop || PatrolType == EnumPatrolType.Once)
			{
				foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in MapPathParams)
				{
					if (mapPathParam.Value.TempObject != null)
					{
						mapPathParam.Value.PathObjPoint = mapPathParam.Value.TempObject.transform.position;
					}
				}
			}
			else
			{
				BirthPositon = TempObject.transform.position;
				ToDirection = TempObject.transform.forward.normalized;
			}
		}
	}

	/// <summary>
	/// Grows or shrinks the point list to count. A new point gets Key equal to the current Count,
	/// so going from 1 to 3 adds keys 1 and 2; shrinking removes the highest key each time, so
	/// going from 3 to 1 deletes 2 then 1. Growing needs TempObject, because each new point object
	/// is parented under it.
	/// </summary>
	public void RefreshPathCount(int count)
	{
		int num = count - MapPathParams.Count;
		if (num > 0)
		{
			for (int i = 0; i < num; i++)
			{
				EditorNPCPathParam editorNPCPathParam = new EditorNPCPathParam();
				editorNPCPathParam.Key = MapPathParams.Count;
				CreateEditorPathObject(editorNPCPathParam);
				AddPathToMap(editorNPCPathParam);
			}
		}
		else if (num < 0)
		{
			for (int j = 0; j < Mathf.Abs(num); j++)
			{
				DeletePathParam(MapPathParams.Count - 1);
			}
		}
	}

	private void CreateEditorPathObject(EditorNPCPathParam data)
	{
		GameObject nPCPrefab = GetNPCPrefab();
		data.SetGameObject((GameObject)UnityEngine.Object.Instantiate(nPCPrefab));
		data.TempObject.name = "Path_" + data.Key;
		data.TempObject.transform.parent = TempObject.transform;
		data.TempObject.transform.forward = ToDirection;
	}

	/// <summary>
	/// Logs an error when NPCData is null or no prefab is cached, and returns the cached prefab
	/// either way. LoadGameObject builds nothing when the result is null.
	/// </summary>
	private GameObject GetNPCPrefab()
	{
		if (NPCData != null)
		{
			if (_editorPrefabId != NPCData.PrototypeId || _editorPrefab == null)
			{
				_editorPrefabId = NPCData.PrototypeId;
			}
			if (_editorPrefab == null)
			{
				Debug.LogError("NPC Table Error  ,Not Find Object :" + NPCData.PrototypeId + " Path " + NPCData.ModelName);
			}
		}
		else
		{
			Debug.LogError("NPCData Is Null   ID :" + PrototypeId);
		}
		return _editorPrefab;
	}

	public EditorNPCPathParam GetEditorNPCPathParam(GameObject obj)
	{
		foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in MapPathParams)
		{
			if (mapPathParam.Value.TempObject == obj)
			{
				return mapPathParam.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Joins the points with '|', each written as invariant-culture "x,y,z", then trims the
	/// trailing separator. Points (1,2,3) and (4,5.5,6) give "1,2,3|4,5.5,6"; an empty map gives an
	/// empty string.
	/// </summary>
	private string GetStringParam()
	{
		string text = string.Empty;
		foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in _mapPathParams)
		{
			text = text + ConvertToString(mapPathParam.Value.PathObjPoint) + "|";
		}
		if (text.Length > 0)
		{
			text = text.Remove(text.Length - 1, 1);
		}
		return text;
	}

	/// <summary>
	/// Invariant culture keeps '.' as the decimal mark, so the ',' separators stay unambiguous in
	/// any locale.
	/// </summary>
	public string ConvertToString(Vector3 pos)
	{
		return pos.x.ToString(CultureInfo.InvariantCulture) + "," + pos.y.ToString(CultureInfo.InvariantCulture) + "," + pos.z.ToString(CultureInfo.InvariantCulture);
	}

	public bool HasPath(EnumPatrolType type)
	{
		return type == EnumPatrolType.Loop || type == EnumPatrolType.Once;
	}

	public bool HasPath()
	{
		return HasPath(PatrolType);
	}

	/// <summary>
	/// True for the root preview object, and for Once and Loop also for any point object.
	/// </summary>
	public bool ContainGameObject(GameObject obj)
	{
		bool flag = TempObject == obj;
		if (!flag && HasPath())
		{
			foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in MapPathParams)
			{
				if (mapPathParam.Value.TempObject == obj)
				{
					flag = true;
					break;
				}
			}
		}
		return flag;
	}

	/// <summary>
	/// Works like ContainGameObject but also returns the matching point; sePath stays null when obj
	/// is the root itself.
	/// </summary>
	public bool TryGetContainGameObject(GameObject obj, out EditorNPCPathParam sePath)
	{
		bool result = TempObject == obj;
		sePath = null;
		if (!result && HasPath())
		{
			foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in MapPathParams)
			{
				if (mapPathParam.Value.TempObject == obj)
				{
					result = true;
					sePath = mapPathParam.Value;
					break;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// A duplicate key is logged and the existing point is kept.
	/// </summary>
	public void AddPathToMap(EditorNPCPathParam data)
	{
		if (_mapPathParams.ContainsKey(data.Key))
		{
			Debug.LogError(" Add Error  Key " + data.Key + "  " + PrototypeId);
		}
		else
		{
			_mapPathParams.Add(data.Key, data);
		}
	}

	/// <summary>
	/// Destroys the preview objects but leaves the point entries in the map, so their positions
	/// survive a rebuild.
	/// </summary>
	public void Release()
	{
		if (TempObject != null)
		{
			UnityEngine.Object.DestroyImmediate(TempObject);
		}
		foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in MapPathParams)
		{
			UnityEngine.Object.DestroyImmediate(mapPathParam.Value.TempObject);
		}
		_editorShowGamobject = false;
	}

	/// <summary>
	/// Keys follow the order of the split text, starting at 0. Each point starts as Vector3.back
	/// and is passed by ref to XmlUtil.ParseString to be filled from its comma-separated text.
	/// </summary>
	private void InitialPathMap()
	{
		string[] array = XmlUtil.ParseString(PatrolParams, '|');
		if (array != null)
		{
			for (int i = 0; i < array.Length; i++)
			{
				Vector3 defaultValue = Vector3.back;
				XmlUtil.ParseString(array[i], ',', ref defaultValue);
				EditorNPCPathParam editorNPCPathParam = new EditorNPCPathParam();
				editorNPCPathParam.Key = i;
				editorNPCPathParam.PathObjPoint = defaultValue;
				AddPathToMap(editorNPCPathParam);
			}
		}
	}

	/// <summary>
	/// Destroys the point's preview object before dropping the entry; an unknown key is only
	/// logged.
	/// </summary>
	public void DeletePathParam(int key)
	{
		if (MapPathParams.ContainsKey(key))
		{
			EditorNPCPathParam editorNPCPathParam = MapPathParams[key];
			UnityEngine.Object.DestroyImmediate(editorNPCPathParam.TempObject);
			MapPathParams.Remove(key);
		}
		else
		{
			Debug.LogError("  Delete Key  Error  " + key);
		}
	}

	/// <summary>
	/// Builds an unsaved record under a new id that shares this record's NPCData and copies the
	/// plain fields, without creating any preview objects. NPCData must be set, since ChangeNpcInfo
	/// reads its id.
	/// </summary>
	public SceneNPCPrototype CopyToNew(int key)
	{
		SceneNPCPrototype sceneNPCPrototype = new SceneNPCPrototype();
		sceneNPCPrototype.SetID(key);
		sceneNPCPrototype.ChangeNpcInfo(NPCData);
		sceneNPCPrototype.NPCGroupID = NPCGroupID;
		sceneNPCPrototype.SceneID = SceneID;
		sceneNPCPrototype.BirthPositon = BirthPositon;
		sceneNPCPrototype.StayTime = StayTime;
		sceneNPCPrototype.PatrolParams = PatrolParams;
		sceneNPCPrototype.PatrolType = PatrolType;
		// The copy always faces (0,0,1) rather than inheriting ToDirection, and its path map
		// holds copies of this record's points.
		sceneNPCPrototype.ToDirection = new Vector3(0f, 0f, 1f);
		sceneNPCPrototype.EditorRadiusParam = EditorRadiusParam;
		foreach (KeyValuePair<int, EditorNPCPathParam> mapPathParam in _mapPathParams)
		{
			EditorNPCPathParam editorNPCPathParam = new EditorNPCPathParam();
			editorNPCPathParam.Key = mapPathParam.Value.Key;
			editorNPCPathParam.PathObjPoint = mapPathParam.Value.PathObjPoint;
			sceneNPCPrototype.AddPathToMap(editorNPCPathParam);
		}
		return sceneNPCPrototype;
	}
}
