/*
 * Builds one collapsible group header and its child entries for either the shop or the rank
 * screen. Both setups read the header name and id from the hashtable, then clone GoTemp under
 * TranParent once per entry and stack the clones downward. They register each clone with the
 * owning screen so it can handle the clicks. Tweens holds the play-tween components on GoBg.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class ShopGroupItem:MonoBehaviour {
    /// <summary>
    /// 组名
    /// </summary>
    public UILabel LblName;
    /// <summary>
    /// 模板
    /// </summary>
    public GameObject GoTemp;
    /// <summary>
    /// 生成父节点
    /// </summary>
    public Transform TranParent;
    /// <summary>
    /// 背景
    /// </summary>
    public GameObject GoBg;
    public UIPlayTween[] Tweens
    {
        get;
        private set;
    }
    /// <summary>
    /// 父Id
    /// </summary>
    public int FatherId
    {
        get;
        private set;
    }
	public void Init(Hashtable ht,int shopId,Dictionary<int,Dictionary<int,Dictionary<int,List<ShopPrototype>>>> shopDict)
    {
        ShopUI shopUI = UIControlCenter.UIManager.GetUI<ShopUI>(EnumUIType.ShopUI);

        LblName.text=ht["name"].ToString();
        ShopModule module = ModuleManager.Instance.GetModule<ShopModule>();
        FatherId = (int)ht["id"];
        int index=0;
        Tweens = GoBg.GetComponents<UIPlayTween>();
        // The nested indexers throw if shopId or FatherId is missing from shopDict, and each key
        // of the inner dictionary becomes one child entry.
        foreach(var father in shopDict[shopId][FatherId])
        {
            GameObject go = NGUITools.AddChild(TranParent.gameObject,GoTemp);
            // The entries are spaced 45 units apart from -23, so index 0 sits at -23, index 1 at
            // -68 and index 2 at -113.
            float posY=-23-45*index;
            go.transform.localPosition=new Vector3(0,posY,0);
            UILabel[] lbls=go.GetComponentsInChildren<UILabel>();
            foreach (var lbl in lbls)
            {
                // Every label in the clone gets the first prototype's GroupSonName, so each list
                // must hold at least one prototype.
                lbl.text = father.Value[0].GroupSonName;
            }
            shopUI.RegsiterGroupElement(go, FatherId,father.Key);
            index++;
        }
    }

    public void InitRank(Hashtable ht)
    {
        RankUI rankUI = UIControlCenter.UIManager.GetUI<RankUI>(EnumUIType.RankUI);

        LblName.text = ht["name"].ToString();
        int groupId = (int)ht["id"];
        int index = 0;
        FatherId = groupId;

        // The Where filter is lazy and is evaluated when the foreach below walks it.
        var rankLs = Singleton<PrototypeManager>.Instance.GetTableList<RankPrototype>().Where(p => p.GroupId == groupId);
        Tweens=GoBg.GetComponents<UIPlayTween>();
        foreach(RankPrototype rank in rankLs)
        {
            GameObject go = NGUITools.AddChild(TranParent.gameObject, GoTemp);
            float posY = -23 - 45 * index;
            go.transform.localPosition = new Vector3(0, posY, 0);
            UILabel[] lbls = go.GetComponentsInChildren<UILabel>();
            foreach (var lbl in lbls)
            {
                lbl.text = rank.CellName;
            }
            // The rank prototype id comes before the group id here, while Init passes the group id
            // first and the sub-key second.
            rankUI.RegsiterGroupElement(go, rank.PrototypeId,groupId);
            index++;
        }
    }
}
