/*
 * Configuration record for one profession and sex, filled from the attributes of one XML node by
 * OnLoadData. It keeps icon and model names, the character controller box, dynamic bone settings
 * and up to three equipment previews. GetModelPath turns the model and weapon names into asset
 * bundle requests. Preview holds a list of equipment ids and resolves them through the prototype
 * manager, both for icons and for filling a ChangeEquipInfo.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml;

public class ProfessionChoicePrototype : BasePrototype
{
	public List<Preview> previewList = new List<Preview>();
	/// <summary>
	/// These are the defaults kept when the boxParam attribute is not exactly five numbers.
	/// </summary>
	public Vector3 controllerPos = new Vector3(0, 1, 0);
	public float controllerRadius = 0.5f;
	public float controllerHeight = 2;

	    public EnumProfession profession
    {
        get;
        private set;
    }
    
    public EnumSex sex
    {
        get;
        private set;
    }
    
    public string professionIcon
    {
        get;
        private set;
    }
    
    public string selectProfessionIcon
    {
        get;
        private set;
    }
    
    public string professionDescIcon
    {
        get;
        private set;
    }
    
    public string lowModel
    {
        get;
        private set;
    }
    
    public string weapons
    {
        get;
        private set;
    }
    
    public string Animation
    {
        get;
        private set;
    }
    
    public string[] DynamicBoneNames
    {
        get;
        private set;
    }
    
    public float[] DynamicBoneParams
    {
        get;
        private set;
    }
    
    public bool openFlag
    {
        get;
        private set;
    }
    
    public int showSkillId
    {
        get;
        private set;
    }
    
    public AssetBundleBatch[] GetModelPath()
	{
		// The low model is always the first entry, followed by each non-empty weapon name split on
		// ';' or the full-width comma, so "a;b" gives three batches in total.
		List<AssetBundleBatch> bundleList = new List<AssetBundleBatch>();

		AssetBundleBatch bundle;

		bundle = new AssetBundleBatch();
		bundle.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_PLAYER;
		bundle.AssetName	= lowModel;
		bundleList.Add(bundle);
		
		string[] result = XmlUtil.ParseString<string>(weapons, new char[] { ';', '，' });

		
		if (result != null)
		{	
			for (int i = 0; i < result.Length; i++)
			{
				if (!string.IsNullOrEmpty(result[i]))
				{
					bundle = new AssetBundleBatch();
					bundle.AssetBundleName = ResourceAssetbundleDefine.PKG_ROLE_WEAPON;
					bundle.AssetName = result[i];
					bundleList.Add(bundle);
				}
			}
		}

		return bundleList.ToArray();
	}

    protected override void OnLoadData(XmlNode data)
    {
        profession = (EnumProfession)XmlUtil.GetAttribute<int>(data, "profession");
        sex = (EnumSex)XmlUtil.GetAttribute<int>(data, "sex");
        professionIcon = XmlUtil.GetAttribute<string>(data, "professionIcon");
        selectProfessionIcon= XmlUtil.GetAttribute<string>(data, "selectProfessionIcon");
        professionDescIcon = XmlUtil.GetAttribute<string>(data, "professionDescIcon");
        lowModel = XmlUtil.GetAttribute<string>(data, "lowModel");
        weapons = XmlUtil.GetAttribute<string>(data, "weapons");
        Animation = XmlUtil.GetAttribute<string>(data, "Animation");
        showSkillId = XmlUtil.GetAttribute<int>(data, "showSkillId");

		string strParam = XmlUtil.GetAttribute<string>(data, "boxParam");
		float[] param = XmlUtil.ParseString<float>(strParam, new char[] { ',', '，' });
		// boxParam is read as x, y and z of the controller position followed by radius and height,
		// for example "0,1,0,0.4,1.8". Any other count logs an error and keeps the defaults.
		if (param != null && param.Length == 5)
		{
			controllerPos = new Vector3(param[0], param[1], param[2]);
			controllerRadius = param[3];
			controllerHeight = param[4];
		}
		else
		{
			GameLog.LogCtrl.Error("player prototype boxparam error {0}", PrototypeId);
		}

		string strParamBone = XmlUtil.GetAttribute<string>(data, "dynamicBone");
		// Bone names are split on the ASCII comma only, while the float lists also accept the
		// full-width comma.
		DynamicBoneNames = strParamBone.Split(',');

		string strParamCollider = XmlUtil.GetAttribute<string>(data, "dynamicBoneParam");
		DynamicBoneParams = XmlUtil.ParseString<float>(strParamCollider, new char[] { ',', '，' });
        openFlag = XmlUtil.GetAttribute<bool>(data, "openFlag");

		string strEquip;
		// Each of the three preview attributes is optional, so previewList holds zero to three
		// entries in attribute order.
		strEquip = XmlUtil.GetAttribute<string>(data, "equipPreview1");
		if (!string.IsNullOrEmpty(strEquip))
		{
			Preview preview = new Preview();
			preview.Parase(strEquip);
			previewList.Add(preview);
		}

		strEquip = XmlUtil.GetAttribute<string>(data, "equipPreview2");
		if (!string.IsNullOrEmpty(strEquip))
		{
			Preview preview = new Preview();
			preview.Parase(strEquip);
			previewList.Add(preview);
		}

		strEquip = XmlUtil.GetAttribute<string>(data, "equipPreview3");
		if (!string.IsNullOrEmpty(strEquip))
		{
			Preview preview = new Preview();
			preview.Parase(strEquip);
			previewList.Add(preview);
		}
    }

	public class Preview
	{
		private List<int> equipIdList = new List<int>();

		public Preview()
		{
		}

		public void Parase(string str)
		{
			if (string.IsNullOrEmpty(str))
			{
				return;
			}

			//装备ID|装备ID|装备ID
			XmlUtil.ParseString<int>(str, new char[] { '|' }, ref this.equipIdList);
		}

		public int GetId()
		{
			// Returns 0 when no ids were parsed.
			return equipIdList.Count > 0 ? equipIdList[0] : 0;
		}

		public string GetIcon()
		{
			// Returns the icon of the first id that resolves to an equipment prototype, skipping
			// unknown ids, or an empty string if none resolves.
			for (int i = 0; i < equipIdList.Count; i++)
			{
				EquipPrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<EquipPrototype>(equipIdList[i]);
				if (prototype != null)
				{
					return prototype.Icon;
				}
			}

			return string.Empty;
		}

		public void GetEqiupInfo(ref com.mile.common.message.ChangeEquipInfo info)
		{
			if (info == null)
			{
				return;
			}

			// Coat pieces set Clothes and weapons set WeaponId. A later id for the same part
			// overwrites an earlier one, and other parts or unknown ids leave the info unchanged.
			for (int i = 0; i < equipIdList.Count; i++)
			{
				EquipPrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<EquipPrototype>(equipIdList[i]);
				if (prototype != null)
				{
					if (prototype.Part == EnumEquipPartType.Part_Coat)
					{
						info.Clothes = equipIdList[i];
					}
					else if (prototype.Part == EnumEquipPartType.Part_Weapon)
					{
						info.WeaponId = equipIdList[i];
					}
				}
			}
		}
	}
}
