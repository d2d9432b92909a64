/// <summary>
/// Game types that the Lua bridge (XLua/DelegateBridge*.cs) names in its signatures and that no
/// other code here uses: the plainest declaration of each, with no members (a delegate has the
/// signature of the bridge method GetDelegateByType gives for it), sorted by name.
/// </summary>
public class ActivityInfo { }
public class ActivityNotifyData { }
/// <summary>
/// The types nested below have the dotted names ActivityPrototype.ActivityOpenDesc.OpenTime,
/// ActivityPrototype.EGroup and ActivityPrototype.EType; moving one out of its outer class changes
/// that name.
/// </summary>
public class ActivityPrototype
{
    public class ActivityOpenDesc
    {
        public class OpenTime { }
    }
    /// <summary>
    /// An enum with no members still holds any integer cast to it and defaults to 0, so such values
    /// pass through unchanged.
    /// </summary>
    public enum EGroup { }
    public enum EType { }
}
public class AStarController
{
    /// <summary>
    /// Delegate parameters are named p0, p1 and on, in argument order; only their types and order
    /// make up the signature.
    /// </summary>
    public delegate void FindWaySuccess();
    public delegate void MoveArrived(bool p0);
}
public class AStarFindEventData { }
public class AStarMapPathShow { }
/// <summary>
/// Declared at top level, so its name is plain BatchComplete; it takes a string-keyed dictionary of
/// UnityEngine.Object values and an object array.
/// </summary>
public delegate void BatchComplete(System.Collections.Generic.Dictionary<string, UnityEngine.Object> p0, object[] p1);
public class Buff { }
public class BuffItemUI { }
public class BuffPrototype { }
public class CumulativeLoginPrototype { }
public class CumulativeRegisterPrototype { }
public class DownLoaderManager
{
    public enum EnumUpdateStatus { }
}
public enum EnumBuffEffectState { }
public enum EnumCheckPlayerTeamStatusType { }
public enum EnumEquipOperateUIType { }
public enum EnumIdentityType { }
public enum EnumLeaveTeamDoNext { }
public enum EnumTeamMemberType { }
public class EquipDecomposeData { }
public class EquipOperateUIData { }
public enum ESkillSelectType { }
public enum EWarGroupBuildType { }
public class FollowComponent { }
public class FortressPrototype { }
public class GiftModule { }
public class GloryPrototypeGroup
{
    public class GloryData { }
}
public class GridView
{
    /// <summary>
    /// The rows handed back are ListItemBase, the empty class declared above, so this signature
    /// needs that declaration too.
    /// </summary>
    public delegate ListItemBase GetItem(GridView p0, int p1);
    public delegate int NumOfRows(GridView p0);
}
public delegate void InstanceLoadedCallBack();
public class ItemDataInfo { }
public class ListItemBase { }
/// <summary>
/// Loader is written with its full namespace because this delegate is global, outside
/// MelreBex.Common.Load, where Loader is declared below.
/// </summary>
public delegate void LoaderComplete(MelreBex.Common.Load.Loader p0);
public class LogicStateManager
{
    public delegate void LogicStatePlayAnimationHandler(string p0, float p1);
}
public class MarketStallSimpleBag { }
public class MessageBox { }
/// <summary>
/// EnumAttributeType is the game's attribute enum that UserEntity also uses, not one of the empty
/// declarations here.
/// </summary>
public delegate void MoneyExchageConfirmHandler(EnumAttributeType p0, bool p1, bool p2);
public class MoneyTemplateUI { }
public delegate void MyAction();
public delegate void MyThreadEventDelegate();
public enum NumeralChangeType { }
public delegate void OnMovieTexturePlayComplete();
public class PathManager
{
    public delegate void FindFailed();
    public delegate void FindTheWay(UnityEngine.Vector3[] p0);
}
public class PlayFrameAnimation
{
    public delegate void Finished();
}
public class RegisterPrototype { }
public class ReturnRewardPrototype { }
public class RewardPackagePrototype { }
public class RewardRecoveryPrototype { }
public class ShrineItem { }
public class ShrineRankItem { }
/// <summary>
/// BaseEntity is also declared elsewhere; the handler gives a bool for each entity passed.
/// </summary>
public delegate bool TargetFilterHandler(BaseEntity p0);
public class TeamTargetPrototype { }
public class TransformersColorData { }
public class TransformersColorItem { }
public class TransformersCostItem { }
public class TransformersItemData { }
public class TransformersLimitItem { }
public class TransformersTimeData { }
public class TransformersTimeItem { }
public class TransformersUI { }
public class UIListView
{
    public delegate int ItemSizeDelegate(int p0);
    public delegate void SelectIndexDelegate(int p0);
}
public class UITab
{
    public delegate bool GetFuncOpenState();
}
public class UITabGroup
{
    public delegate void TabDelegate(int p0);
}
public class vp_Timer_UnScaleTime
{
    public delegate void ArgCallback(object p0);
    public delegate void Callback();
    /// <summary>
    /// A struct, so unlike the classes here it is a value type, copied wherever it is passed or
    /// assigned.
    /// </summary>
    public struct Stats { }
}
public class WarGroupAnswerTemplate { }
public class WarGroupBuildLevelUpCondition { }
public class WarGroupBuildSetSkillTemplate { }
public class WarGroupHistoryItem { }
public class WarGroupLearnSkillUI
{
    public class SkillAttrTemplate { }
}
public class WarGroupPosItem { }
public class WarGroupPosSettingPosTemplate { }
public class WarGroupSacrificeBoxUI { }
public class WarGroupSacrificeItemUI { }
public class WarGroupWealItem { }
public class WarGroupWealPrototype { }
public class WeekActivityData { }
namespace MelreBex.Common
{
    public class CustomEvent
    {
        /// <summary>
        /// ECustomEvent is declared in this same namespace just below, so the handler needs no
        /// qualifier for it.
        /// </summary>
        public delegate void CustomEventHandle(ECustomEvent p0);
    }
    public enum ECustomEvent { }
    public class MouseInput
    {
        public delegate void MouseButtonUp();
    }
}

namespace MelreBex.Common.Load
{
    public enum EResType { }
    public class Loader { }
    public class LoaderBatch { }
}

namespace MelreBex.Common.Resource
{
}

namespace SR.Follow
{
    /// <summary>
    /// An interface with no members: a class can list it without adding anything.
    /// </summary>
    public interface ICommand { }
}
