/*
 * Drives the currency exchange panel end to end: it sets the user's balance, opens the panel for
 * the currency wanted, types a cost on the number keyboard and reads the gain worked out from that
 * cost. Confirming sends the exchange request to the test server and closes the panel. The test
 * then opens the panel with a rate id that has no entry and closes it with cancel. Each check
 * reads shared state: the labels under the panel, the server's output and the frame log.
 */
using UnityEngine;
using Xunit;

public class MoneyTests : ScreenTest
{
    private static string Text(GameObject root, string path)
    {
        // A wrong path makes Find return null, so GetComponent throws and the test fails with an
        // exception, not a failed assert.
        return root.transform.Find(path).GetComponent<UILabel>().text;
    }

    [Fact]
    public void ExchangeShowsBalanceCostAndGainThenSendsAndCloses()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        AssetBundleManager.Instance.LoadAtlas();
        // The balance is set before the panel opens because the panel reads it when it is built,
        // as the "500" check on MyNode shows.
        user.SetIntAttribute(EnumAttributeType.YuanBao, 500);
        UIControlCenter.UIManager.CloseAllUI();
        // Opened for the currency wanted; SysConfig 2073: yuanbao (3) buys bound yuanbao (4) ten
        // for one.
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.BuyMoneyPanel, false, (int)EnumAttributeType.LockYuanBao);
        GameObject panel = UIControlCenter.UIManager.GetUIObject(EnumUIType.BuyMoneyPanel);
        Assert.Equal("500", Text(panel, "MyNode/moneyNum"));
        Assert.Equal("money_lockyuanbao", panel.transform.Find("GetNode/moneyIcon").GetComponent<UITexture>().mainTexture.name);

        UICamera.Notify(panel.transform.Find("CostNode").gameObject, "OnClick", null);
        GameObject keyboard = GameObject.Find("MainGame/UIRoot/NumberKeyboard");
        UICamera.Notify(keyboard.transform.Find("btn1").gameObject, "OnClick", null);
        UICamera.Notify(keyboard.transform.Find("btn2").gameObject, "OnClick", null);
        // Pressing 1 and then 2 adds digits, giving "12". At ten for one, the gain label then
        // shows 12 × 10 = 120.
        Assert.Equal("12", Text(panel, "CostNode/moneyNum"));
        Assert.Equal("120", Text(panel, "GetNode/moneyNum"));

        UICamera.Notify(panel.transform.Find("confirmBtn").gameObject, "OnClick", null);
        // Frames are stepped until the panel is gone, so the confirm's send and close have
        // finished before the output is read.
        Frames.Until(() => UIControlCenter.UIManager.GetUIObject(EnumUIType.BuyMoneyPanel) == null);
        // The request names the wanted currency as MoneyType and the paying one as Target, and Num
        // is the typed cost (12), not the gain.
        Assert.Contains("recv 3019 CGCurrencyExchange {MoneyType=4, Target=3, Num=12}", m_Server.Output.ToString());
        Assert.True(m_Frames.Logged("tips: "));

        // An unknown rate is logged and the panel shows nothing.
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.BuyMoneyPanel, false, 99);
        Assert.True(m_Frames.Logged("找不到货币兑换比例"));
        // The panel object still exists for rate 99, so it has to be closed by its own cancel
        // button.
        UICamera.Notify(UIControlCenter.UIManager.GetUIObject(EnumUIType.BuyMoneyPanel).transform.Find("cancelBtn").gameObject, "OnClick", null);
        Assert.Null(UIControlCenter.UIManager.GetUIObject(EnumUIType.BuyMoneyPanel));
    }
}
