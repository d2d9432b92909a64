/// <summary>
/// Every screen the game opens; UIManager finds each one's view through its UIDefine.
/// </summary>
public enum EnumUIType
{
    /// <summary>
    /// Members without explicit values are numbered by position from 0, so adding or removing one
    /// shifts the value of every member after it. None, Panel_PowerSaving and theMainUI carry no
    /// UIDefine.
    /// </summary>
    None,
    /// <summary>
    /// The first UIDefine argument is a name string and the second the view class. Neither has to
    /// match the member name: HeadUI maps to UIHeadPanel, and Panel_FriendOperateTipUI to
    /// "FriendOperateTipUI".
    /// </summary>
    [UIDefine("AutoFindPathTipPanel", typeof(AutoFindPathTipPanel))]
    AutoFindPathTipPanel,
    [UIDefine("BuyMoneyPanel", typeof(BuyMoneyPanel))]
    BuyMoneyPanel,
    /// <summary>
    /// Only some screens pass a third argument of true (DebugPanel, Panel_SurfaceUI, RankUI,
    /// SelectRoleUI, ShopUI). The others leave it at its default.
    /// </summary>
    [UIDefine("DebugPanel", typeof(DebugPanel), true)]
    DebugPanel,
    [UIDefine("HeadUI", typeof(UIHeadPanel))]
    HeadUI,
    [UIDefine("LoginTempUI", typeof(LoginUITemp))]
    LoginTempUI,
    [UIDefine("MainUI", typeof(MainUI))]
    MainUI,
    [UIDefine("FriendOperateTipUI", typeof(FriendOperateTipUI))]
    Panel_FriendOperateTipUI,
    [UIDefine("HelpNoteUI", typeof(HelpNoteUI))]
    Panel_Helpnote,
    [UIDefine("NewSurfaceUI", typeof(NewSurfaceUI))]
    Panel_NewSurfaceUI,
    [UIDefine("NovitiateDeleteUI", typeof(NovitiateDeleteUI))]
    Panel_NovitiateDeleteUI,
    Panel_PowerSaving,
    [UIDefine("PreferenceGridRewardUI", typeof(PreferenceGridRewardUI))]
    Panel_PreferenceGridRewardUI,
    /// <summary>
    /// The name string here is "SmallProgress", not the member name Panel_SmallProgress.
    /// </summary>
    [UIDefine("SmallProgress", typeof(SmallProgressUI))]
    Panel_SmallProgress,
    [UIDefine("SocialUI", typeof(SocialUI))]
    Panel_SocialUI,
    [UIDefine("SurfaceUI", typeof(SurfaceUI), true)]
    Panel_SurfaceUI,
    [UIDefine("RankUI", typeof(RankUI), true)]
    RankUI,
    [UIDefine("SelectRoleUI", typeof(SelectRoleUI), true)]
    SelectRoleUI,
    [UIDefine("ShopUI", typeof(ShopUI), true)]
    ShopUI,
    [UIDefine("TreasureBoxPanel", typeof(TreasureBoxPanel))]
    TreasureBoxPanel,
    [UIDefine("WarGroupPosSettingPanel", typeof(WarGroupPosSettingPanel))]
    WarGroupPosSettingPanel,
    /// <summary>
    /// theMainUI is a separate member with no UIDefine of its own. It is not MainUI.
    /// </summary>
    theMainUI,
    [UIDefine("MessageBox", typeof(MessageBoxUI))]
    Panel_MessageBox,
    [UIDefine("MessageBoxCountDown", typeof(MessageBoxCountDown))]
    Panel_MessageBoxCountDown,
    [UIDefine("DungeonFinishUI", typeof(DungeonFinishUI))]
    DungeonFinishUI,
    [UIDefine("ReviveUI", typeof(ReviveUI))]
    Panel_Revive,
    [UIDefine("NumberKeyboard", typeof(NumberKeyboardUI))]
    NumberKeyboard,
}
