/*
 * Captain-only button that sends a one-key call on the Gang chat channel. It is shown only when
 * the user also belongs to a war group (warGroupId above 0), though the click check tests
 * captaincy alone.
 */
using UnityEngine;

/// <summary>
/// 军团一键召集
/// </summary>
public class TeamOneKeyCallWarGroup : ButtonFunctionBase
{
    private TeamModule teamModule;
    protected override void OnInit()
    {
        teamModule = ModuleManager.Instance.GetModule<TeamModule>();
    }

    protected override bool CanClickButton()
    {
        return teamModule.IsCaptain;
    }

    protected override bool CanShowButton()
    {
        return teamModule.IsCaptain && Singleton<EntityManager>.Instance.User.warGroupId > 0;
    }

    protected override void OnDoFunction()
    {
        teamModule.SendOneKeyCall(EnumChatChannel.Gang);
        base.OnDoFunction();
    }
}
