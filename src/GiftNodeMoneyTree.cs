/*
 * Shows a money-tree panel in which the player spends bound currency, as the tree's cost, to
 * receive money. When the panel is enabled, BangyuanNumChange reads the tree stage from
 * GiftNodeMoneyTreeModule.gloryId and fills in the stage's model, cost, money amount, free count
 * and remaining days. The treePrototype field it stores is later read by the tap handler and the
 * helper display methods. One notification refreshes the panel after a harvest, and a second plays
 * the critical-hit effect; both are added on enable and removed on disable.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 提钱树
/// </summary>
public class GiftNodeMoneyTree : CustomUIBase
{
    /// <summary>
    /// Picks what the money-item add button opens: the Coin value opens the shop with parameters
    /// parsed from the pay settings, and any other value opens the buy-money panel for that type.
    /// </summary>
    public EnumAttributeType type = EnumAttributeType.Coin;

    #region Variables

    UIButton _dianBtn;
    UILabel _iconNumLabel;
    UILabel _bangyuanNum;
    UITexture _bangyuanIcon;

    GameObject _model;
    GameObject treemodel;

    GiftNodeMoneyTreeModule tree;
    MoneyTreePrototype treePrototype;

    GameObject _goEffect;

    GameObject _goNormalEffect;

    UILabel lblTips;
    UILabel _dayNum;   
    UILabel _freeNum;
    UILabel _minNumber;
    UILabel _yuanbaoLabel;
    UILabel _lockYuanbaoLabel;
    UILabel _labValue;

    UIButton _btnAddition;

    RenderQueueModifier _renderModifier;

    /// <summary>
    /// Row count of the MoneyTreePrototype table, read once in OnAwake and used by SetTexts to work
    /// out the remaining days.
    /// </summary>
    int count;

    #endregion Variables

    #region Component Life Cycle

    protected override void OnAwake()
    {
        base.OnAwake();
        _dianBtn = ObjectCommon.GetChildComponent<UIButton>(gameObject, "button");
        _iconNumLabel = ObjectCommon.GetChildComponent<UILabel>(gameObject, "iconNum");
        _bangyuanNum = ObjectCommon.GetChildComponent<UILabel>(gameObject, "bangyuanNum");
        _bangyuanIcon = ObjectCommon.GetChildComponent<UITexture>(gameObject, "bangyuanIcon");

        _goEffect = ObjectCommon.GetChild(gameObject, "effect");
        _goNormalEffect = ObjectCommon.GetChild(gameObject, "normalEffect");


        _model = ObjectCommon.GetChild(gameObject, "model");
        lblTips = ObjectCommon.GetChildUILabel(gameObject, "tips");
        _dayNum = ObjectCommon.GetChildUILabel(gameObject, "DayLabel/Num");
        _freeNum = ObjectCommon.GetChildUILabel(gameObject, "FreeLabel/FreeNum");
        _minNumber = ObjectCommon.GetChildUILabel(gameObject, "MinNum/Label");
        _yuanbaoLabel = ObjectCommon.GetChildUILabel(gameObject, "Character_Yuanbao_Item (1)/Value_Label");
        _lockYuanbaoLabel = ObjectCommon.GetChildUILabel(gameObject, "Character_Yuanbao_Item (2)/Value_Label");
        _labValue = ObjectCommon.GetChildUILabel(gameObject, "Character_Money_Item/Value_Label");
        _btnAddition = ObjectCommon.GetChildUIButton(gameObject, "Character_Money_Item/Addition_Button");

        // Read here rather than per refresh because the table size does not change while the panel
        // exists.
        count = PrototypeManager.Instance.GetTableCount<MoneyTreePrototype>();

        if (null != _btnAddition)
        {
            UIExtraManager.SetButtonEventHandler(_btnAddition, EnumButtonEvent.OnClick, OnAddButtonClicked, null, null);
        }


        tree = ModuleManager.Instance.GetModule<GiftNodeMoneyTreeModule>();

        if (null != _dianBtn)
        {
            UIExtraManager.SetButtonEventHandler(_dianBtn, EnumButtonEvent.OnClick, OnClickDianButton, null, null);
        }

        _renderModifier = ObjectCommon.GetChildComponent<RenderQueueModifier>(gameObject, "model");
        // Fills the three currency labels straight away, before any tree stage has been loaded.
        MoneyShow();
    }

    void OnAddButtonClicked(ButtonScript obj, object args, object param1, object param2)
    {
        if (this.type == EnumAttributeType.Coin)
        {
            var param = SystemPrototype.GetStringParam(SystemPrototype.PayUIParam);
            string[] paramAry = null;
            XmlUtil.ParseString(param, new[] { ',', '，' }, ref paramAry);
            UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.ShopUI, false, paramAry);

        }
        else
        {
            UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.BuyMoneyPanel, false, this.type);
        }
    }

    protected override void OnEnableUI()
    {
        Singleton<MessageController>.Instance.AddNotification("gift_money_tree", BangyuanNumChange);
        Singleton<MessageController>.Instance.AddNotification("gift_moneytree_cirt", HandleResult);

        // Called directly with null so the panel is filled as soon as it opens instead of waiting
        // for the first notification.
        BangyuanNumChange(null);
        base.OnEnableUI();
    }

    void BangyuanNumChange(Notification notify)
    {
        // Plays the idle effect on _goNormalEffect every time the panel refreshes; if the
        // configured particle id finds no prototype, nothing plays.
        ParticelPrototype particle = PrototypeManager.Instance.GetPrototype<ParticelPrototype>(SystemPrototype.GetIntParam(SystemPrototype.MoneyTreeEffect));
        if (particle != null)
        {
            UIParticleController particleCtrl = NGUITools.AddMissingComponent<UIParticleController>(_goNormalEffect);
            particleCtrl.m_PlayMode = UIParticleController.EPlayMode.Play;
            particleCtrl.TargetPanel = gameObject.GetComponent<UIPanel>();
            particleCtrl.Play(particle);
        }

        // No prototype for the current gloryId is treated as the end of the tree: prototype 1's
        // model is shown, the tap button is hidden, the counters read zero, and treePrototype
        // stays null, so OnClickDianButton ignores taps.
        treePrototype = PrototypeManager.Instance.GetPrototype<MoneyTreePrototype>(tree.gloryId);
        if (treePrototype == null)
        {
            ShowMoneyTreeModel(PrototypeManager.Instance.GetPrototype<MoneyTreePrototype>(1));
            _dianBtn.gameObject.SetActive(false);
            _bangyuanIcon.gameObject.SetActive(false);
            lblTips.gameObject.SetActive(true);
            _bangyuanNum.text = string.Empty;
            _dayNum.text = "0";
            _minNumber.text = LangStringDefine.GetString(1187);
            _freeNum.text = "0";
            return;
        }
        lblTips.gameObject.SetActive(false);
        // A cost of zero hides the cost icon and label. A positive cost shows it, in red when the
        // bound currency is below it: cost 50 with 30 held is red, and 50 held is white.
        if (treePrototype.cost > 0)
        {
            var attr = Singleton<EntityManager>.Instance.User.EntityAttribute;
            var lockyuanbao = attr.GetIntValue(EnumAttributeType.LockYuanBao);

            ShowMoneyTreeModel(treePrototype);
            _bangyuanIcon.gameObject.SetActive(true);
            _bangyuanNum.gameObject.SetActive(true);
            _bangyuanNum.text = treePrototype.cost.ToString();
            if (lockyuanbao < treePrototype.cost)
            {
                _bangyuanNum.color = Color.red;
            }
            else
            {
                _bangyuanNum.color = Color.white;
            }
        }
        else
        {
            ShowMoneyTreeModel(treePrototype);
            _bangyuanIcon.gameObject.SetActive(false);
            _bangyuanNum.gameObject.SetActive(false);
        }
        // These helpers all read treePrototype, so they run only after the null return above.
        MoneyShow();
        CoinShow();
        ShowFreeNum();
        ShowDailyNum();
    }

    /// <summary>
    /// Replaces whatever model is under _model with the given stage's model, then applies the
    /// prototype's position, rotation and scale.
    /// </summary>
    void ShowMoneyTreeModel(MoneyTreePrototype treePrototype)
    {
        Utilities.SetModelsInLayer(_model, _model.layer);
        // Clears the previous stage's model so refreshes do not stack trees.
        NGUITools.DestroyChildren(_model.transform);
        List<Material> listUsedMaterial = null;
        treemodel = Utilities.CreateUIModel(_model, treePrototype.model, treePrototype.tranSformS, out listUsedMaterial);
        if (null != treemodel)
        {
            treemodel.transform.localPosition = treePrototype.tranSformP;
            treemodel.transform.localRotation = Quaternion.Euler(treePrototype.tranSformR);
            treemodel.transform.localScale = treePrototype.tranSformS;

            // Moves the model and its children onto the UI layer so the UI camera draws it.
            Utilities.SetModelsInLayer(treemodel, LayerMask.NameToLayer("UI"));

            var particleSystems = treemodel.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particleSystems.Length; ++i)
            {
                // Switches off every particle system that comes with the model; the panel plays
                // its own effects through UIParticleController instead.
                particleSystems[i].gameObject.SetActive(false);
            }

            if (null != _renderModifier)
            {
                // Re-initialises the render-queue modifier on the model node so it picks up the
                // newly created model.
                _renderModifier.Initial();
            }
        }
        else
        {
            GameLog.LogCtrl.Debug("没有模型");
        }
    }

    /// <summary>
    /// Plays the critical-hit effect on _goEffect when that notification arrives.
    /// </summary>
    void HandleResult(Notification notify)
    {
        ParticelPrototype particle = PrototypeManager.Instance.GetPrototype<ParticelPrototype>(SystemPrototype.GetIntParam(SystemPrototype.MoneyTreeCirtEffect));
        if (particle != null)
        {
            UIParticleController particleCtrl = NGUITools.AddMissingComponent<UIParticleController>(_goEffect);
            particleCtrl.m_PlayMode = UIParticleController.EPlayMode.Play;
            particleCtrl.TargetPanel = gameObject.GetComponent<UIPanel>();
            particleCtrl.Play(particle);
        }
    }

    protected override void OnDisableUI()
    {
        Singleton<MessageController>.Instance.RemoveNotification("gift_money_tree", BangyuanNumChange);
        Singleton<MessageController>.Instance.RemoveNotification("gift_moneytree_cirt", HandleResult);
        // AddMissingComponent makes sure a controller exists to call Stop on, even if no effect
        // was ever played on that object.
        UIParticleController particleCtrl = NGUITools.AddMissingComponent<UIParticleController>(_goEffect);
        particleCtrl.Stop();
        particleCtrl = NGUITools.AddMissingComponent<UIParticleController>(_goNormalEffect);
        particleCtrl.Stop();
        base.OnDisableUI();
    }

    #endregion Component Life Cycle

    #region Utility

    /// <summary>
    /// Sends the harvest request for the current stage. With bound currency strictly above the
    /// cost, the request goes out at once; otherwise, even when the two are equal, CostMoneyHelper
    /// decides, and the request goes out only if its callback reports enough currency or a
    /// confirmed exchange.
    /// </summary>
    void OnClickDianButton(ButtonScript obj, object args, object param1, object param2)
    {
        if (treePrototype == null)
        {
            return;
        }
        var attr = Singleton<EntityManager>.Instance.User.EntityAttribute;
        var lockyuanbao = attr.GetIntValue(EnumAttributeType.LockYuanBao);
        if (lockyuanbao > treePrototype.cost)
        {
            GiftNodeMoneyTreeModule.SendMsgCGGetMoneyTreeMsg(tree.gloryId);
        }
        else
        {
            CostMoneyHelper.IsMoneyExchange(EnumAttributeType.LockYuanBao, treePrototype.cost, (moneyType, enough, confirm) =>
            {
                if (enough || confirm)
                {
                    GiftNodeMoneyTreeModule.SendMsgCGGetMoneyTreeMsg(tree.gloryId);
                }
            });
        }
    }

    /// <summary>
    /// Copies the user's coin, currency and bound-currency values into the three top labels.
    /// </summary>
    void MoneyShow()
    {
        var attr = Singleton<EntityManager>.Instance.User.EntityAttribute;
        var coin = attr.GetIntValue(EnumAttributeType.Coin);
        var yuanbao = attr.GetIntValue(EnumAttributeType.YuanBao);
        var lockyuanbao = attr.GetIntValue(EnumAttributeType.LockYuanBao);

        _labValue.text = coin.ToString();
        _yuanbaoLabel.text = yuanbao.ToString();
        _lockYuanbaoLabel.text = lockyuanbao.ToString();
    }

    /// <summary>
    /// Shows the current stage's money amount; treePrototype must not be null here.
    /// </summary>
    void CoinShow()
    {
        if (_minNumber.text != null)
        {
            _minNumber.text = treePrototype.money.ToString();
        }
    }

    void ShowFreeNum()
    {
        // A next id of 2 shows one free use; any other next id shows zero.
        if (treePrototype.nextId == 2)
        {
            _freeNum.text = "1";
        }
        else
        {
            _freeNum.text = "0";
        }
    }


    /// <summary>
    /// Remaining days are the table size minus the current id plus one: with 10 rows and id 3, the
    /// label reads 8, and on the last row it reads 1.
    /// </summary>
    void SetTexts(int id)
    {
        _dayNum.text = (count - id + 1).ToString();
    }

    void ShowDailyNum()
    {
        SetTexts(treePrototype.PrototypeId);
    }

    #endregion Utility
}
