/// <summary>
/// Every screen the game opens; UIManager finds each one's view through its UIDefine.
/// </summary>
public enum EnumUIType
{
    None,
    AutoFindPathTipPanel,
    BuyMoneyPanel,
    DebugPanel,
    HeadUI,
    LoginTempUI,
    MainUI,
    Panel_FriendOperateTipUI,
    Panel_Helpnote,
    Panel_NewSurfaceUI,
    Panel_NovitiateDeleteUI,
    Panel_PowerSaving,
    Panel_PreferenceGridRewardUI,
    Panel_SmallProgress,
    Panel_SocialUI,
    Panel_SurfaceUI,
    RankUI,
    SelectRoleUI,
    ShopUI,
    TreasureBoxPanel,
    WarGroupPosSettingPanel,
    theMainUI,
}
