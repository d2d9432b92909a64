/*
 * Shows a dialog for converting one currency into another. SetUI takes the source currency type,
 * looks up its exchange rule, and fills three MoneyItem rows: the player's balance, the amount to
 * spend, and the amount received. It also fills two help labels. Clicking the spend row opens a
 * number keyboard, and its callback stores the chosen amount in _buyNum and refreshes the rows.
 * The keyboard and confirm handlers do nothing until SetUI has set _exchange.
 */
using UnityEngine;

public class BuyMoneyPanel : BaseUI
{
    private MoneyItem _myMoney = null;

    private MoneyItem _buyMoney = null;

    private MoneyItem _getMoney = null;

    private UILabel _lbGetWay;

    private UILabel _lbExchange;

    private UIButton _confirmBtn = null;

    private UIButton _cancelBtn = null;

    /// <summary>
    /// Rule chosen in SetUI from the source currency. It stays null until a rule is found.
    /// </summary>
    private MoneyExchangeHelper.Exchange _exchange;

    /// <summary>
    /// Amount of source currency to spend. It starts at 0 and is changed only by SetBuyMoney, so it
    /// keeps its last value across SetUI calls.
    /// </summary>
    private int _buyNum;

    protected override void OnAwake()
    {
        UIControlCenter.UIManager.Set2Top(gameObject);

        UIExtraManager.SetUIToMessageBlock(gameObject);

        _myMoney = ObjectCommon.AddChildComponent<MoneyItem>(gameObject, "MyNode");

        _buyMoney = ObjectCommon.AddChildComponent<MoneyItem>(gameObject, "CostNode");

        _getMoney = ObjectCommon.AddChildComponent<MoneyItem>(gameObject, "GetNode");

        _lbGetWay = ObjectCommon.GetChildComponent<UILabel>(gameObject, "getWayNode/msg");

        _lbExchange = ObjectCommon.GetChildComponent<UILabel>(gameObject, "exchangeNode/msg");

        _confirmBtn = ObjectCommon.GetChildComponent<UIButton>(gameObject, "confirmBtn");

        // If a button is missing from the hierarchy, it is skipped: the panel still opens, but
        // that action gets no handler.
        if (_confirmBtn != null)
        {
            UIExtraManager.SetButtonEventHandler(_confirmBtn, EnumButtonEvent.OnClick, OnConfirmButtonClicked);
        }

        _cancelBtn = ObjectCommon.GetChildComponent<UIButton>(gameObject, "cancelBtn");

        if (_cancelBtn != null)
        {
            UIExtraManager.SetButtonEventHandler(_cancelBtn, EnumButtonEvent.OnClick, OnCancelButtonClicked);
        }

        // The spend row has no separate button; its own game object takes the click that opens the
        // number keyboard.
        if (_buyMoney != null)
        {
            UIExtraManager.SetButtonEventHandler(_buyMoney.gameObject, EnumButtonEvent.OnClick, OnBuyMoneyInputClick);
        }
    }

    protected override void SetUI(params object[] uiParams)
    {
        // Expects uiParams[0] to be the source currency type as a boxed int. With no parameters,
        // the panel keeps whatever it showed before.
        if (uiParams == null || uiParams.Length <= 0)
        {
            return;
        }

        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user == null)
        {
            return ;
        }

        //设置源货币类型
        int srcMoneyType = (int)uiParams[0];

        // A source type without an exchange rule is logged, and the rows and tips are left
        // unfilled.
        _exchange = MoneyExchangeHelper.GetExchange(srcMoneyType);
        if (_exchange == null)
        {
            GameLog.LogCtrl.Error("找不到货币兑换比例 源货币类型 {0}", (EnumAttributeType)srcMoneyType);
            return;
        }

        if (_myMoney != null)
        {
            // The balance row shows the user's current amount of the source currency, with a
            // caption from GetMyMoneyMsg.
            _myMoney.SetMoney((EnumAttributeType)_exchange.srcMoneyType, user.GetIntAttribute((EnumAttributeType)_exchange.srcMoneyType));

            _myMoney.SetMsg(GetMyMoneyMsg((EnumAttributeType)_exchange.srcMoneyType));
        }

        if (_buyMoney != null)
        {
            // Uses the existing _buyNum, so a panel used before shows the last amount entered
            // rather than 0.
            _buyMoney.SetMoney((EnumAttributeType)_exchange.srcMoneyType, _buyNum);
        }

        if (_getMoney != null)
        {
            // The received amount comes from the rule's GetBuyMoney. Its caption is keyed on the
            // destination currency, while SetTips below is keyed on the source.
            _getMoney.SetMoney((EnumAttributeType)_exchange.destMoneyType, _exchange.GetBuyMoney(_buyNum));

            _getMoney.SetMsg(GetMoneyTitleMsg((EnumAttributeType)_exchange.destMoneyType));
        }

        SetTips((EnumAttributeType)srcMoneyType);
    }

    /// <summary>
    /// Caption for the balance row. Only YuanBao and Gold have one; any other type gives an empty
    /// string.
    /// </summary>
    private string GetMyMoneyMsg(EnumAttributeType type)
    {
        switch (type)
        {
            case EnumAttributeType.YuanBao:
                {
                    return LangStringDefine.GetString(LangStringDefine.MyYuanbaoMsg);

                }

            case EnumAttributeType.Gold:
                {
                    return LangStringDefine.GetString(LangStringDefine.MyGoldMsg);
   
                }
        }

        return string.Empty;
    }

    /// <summary>
    /// Caption for the received row. LockYuanBao, Gold and Coin are covered; any other type gives
    /// an empty string.
    /// </summary>
    private string GetMoneyTitleMsg(EnumAttributeType type)
    {
        switch (type)
        {
            case EnumAttributeType.LockYuanBao:
                {
                    return LangStringDefine.GetString(LangStringDefine.GetBindYuanbaoMsg);
                }

            case EnumAttributeType.Gold:
                {
                    return LangStringDefine.GetString(LangStringDefine.GetGoldMsg);
                }

            case EnumAttributeType.Coin:
                {
                    return LangStringDefine.GetString(LangStringDefine.GetBindGoldMsg);
                }
        }

        return string.Empty;
    }

    /// <summary>
    /// Fills the how-to-obtain and exchange-rate labels, inserting the rule's num into the rate
    /// text. Types other than LockYuanBao, Gold and Coin leave both labels as they were.
    /// </summary>
    private void SetTips(EnumAttributeType type)
    {
        switch (type)
        {
            case EnumAttributeType.LockYuanBao:
                {
                    UIUtility.SetLabelText(_lbGetWay, LangStringDefine.GetString(LangStringDefine.BindYuanbaoGetWay));

                    if (_exchange != null)
                    {
                        UIUtility.SetLabelText(_lbExchange, LangStringDefine.GetString(LangStringDefine.BindYuanbaoExchangeDesc, _exchange.num));
                    }

                    break;
                }
            case EnumAttributeType.Gold:
                {
                    UIUtility.SetLabelText(_lbGetWay, LangStringDefine.GetString(LangStringDefine.GoldGetWay));

                    if (_exchange != null)
                    {
                        UIUtility.SetLabelText(_lbExchange, LangStringDefine.GetString(LangStringDefine.GoldExchangeDesc, _exchange.num));
                    }

                    break;
                }
            case EnumAttributeType.Coin:
                {
                    UIUtility.SetLabelText(_lbGetWay, LangStringDefine.GetString(LangStringDefine.BindGoldGetWay));
                    
                    if (_exchange != null)
                    {
                        UIUtility.SetLabelText(_lbExchange, LangStringDefine.GetString(LangStringDefine.BindGoldExchangeDesc, _exchange.num));
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Opens the number keyboard at a fixed position, passing 0 and the user's current balance of
    /// the source currency, with SetBuyMoney as the callback.
    /// </summary>
    private void OnBuyMoneyInputClick(ButtonScript obj, object args, object param1, object param2)
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        if (user == null)
        {
            return ;
        }

        if (_exchange != null)
        {
            NumberkeyboardManager.OpenNumberKeyboardDefault(new Vector3(473, 0, 0),  0, user.GetIntAttribute((EnumAttributeType)_exchange.srcMoneyType), SetBuyMoney);
        }
    }

    /// <summary>
    /// Keyboard callback: it stores the entered value as the spend amount and redraws both rows.
    /// The input type argument is not used.
    /// </summary>
    private void SetBuyMoney(EnumNumberInputType type, int value)
    {
        _buyNum = value;

        if (_buyMoney != null && _exchange != null)
        {
            _buyMoney.SetMoney((EnumAttributeType)_exchange.srcMoneyType, _buyNum);
        }

        if (_getMoney != null)
        {
            _getMoney.SetMoney((EnumAttributeType)_exchange.destMoneyType, _exchange.GetBuyMoney(_buyNum));
        }
    }

    /// <summary>
    /// Sends the request with whatever _buyNum holds, which is 0 if nothing was entered. The panel
    /// is not closed here.
    /// </summary>
    private void OnConfirmButtonClicked(ButtonScript obj, object args, object param1, object param2)
    {
        if (_exchange != null)
        {
            PlayerModule.SendMoneyBuy(_exchange.srcMoneyType, _exchange.destMoneyType, _buyNum);
        }
    }
    
    /// <summary>
    /// Closes this panel through the UI manager without sending anything.
    /// </summary>
    private void OnCancelButtonClicked(ButtonScript obj, object args, object param1, object param2)
    {
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.BuyMoneyPanel);
    }
}
