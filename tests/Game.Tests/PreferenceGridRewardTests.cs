using System.Collections.Generic;
using com.mile.common.message;
using Xunit;

public class PreferenceGridRewardTests
{
    [Fact]
    public void ARollsRewardsShowOnTheirScreenUntilClosed()
    {
        PrototypeTests.LoadTables();
        UIControlCenter.UIManager.CloseAllUI();
        Iteminfo reward = new Iteminfo();
        reward.Bid = (int)EnumBID.Item;
        reward.Sid = 10001;
        reward.Num = 3;
        RollInfo roll = new RollInfo();
        roll.Sid = 1;
        Singleton<PreferenceManager>.Instance.RefreshGridData(EnumOperateType.Refresh, roll, new List<Iteminfo> { reward });

        UnityEngine.Transform screen = UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_PreferenceGridRewardUI).transform;
        Assert.Equal("3", screen.Find("grid").GetChild(0).Find("Num").GetComponent<UILabel>().text);
        UICamera.Notify(screen.Find("btnClose").gameObject, "OnClick", null);
        Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_PreferenceGridRewardUI));
    }
}
