using System.Collections.Generic;
using com.mile.common.message;
using UnityEngine;

/// <summary>
/// The role selection screen: one row with its name for each of the account's roles; a click on
/// a row selects that role, and enter goes into the game with it. With no role, enter goes to the
/// BrinobexAlphaTest state, which makes one with the name LoginUITemp saved.
/// </summary>
public class SelectRoleUI : BaseUI
{
    private long m_RoleId;

    protected override void SetUI(params object[] uiParams)
    {
        UIGrid grid = ObjectCommon.GetChildUIGrid(gameObject, "roles");
        GameObject template = ObjectCommon.GetChild(gameObject, "roles/role");
        template.SetActive(false);
        List<LoginRole> roles = ModuleManager.Instance.GetModule<LoginModule>().PlayerInfos;
        foreach (LoginRole role in roles)
        {
            GameObject row = NGUITools.AddChild(grid.gameObject, template);
            row.SetActive(true);
            ObjectCommon.GetChildUILabel(row, "name").text = role.RoleName;
            UIExtraManager.SetButtonEventHandler(row, EnumButtonEvent.OnClick, (b, a, p1, p2) => m_RoleId = (long)p1, role.RoleID);
        }
        grid.Reposition();
        m_RoleId = roles.Count > 0 ? roles[0].RoleID : 0;
        UIExtraManager.SetButtonEventHandler(ObjectCommon.GetChild(gameObject, "btnEnter"), EnumButtonEvent.OnClick, OnEnterClick);
    }

    private void OnEnterClick(ButtonScript obj, object args, object param1, object param2)
    {
        if (m_RoleId == 0)
        {
            Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.BrinobexAlphaTest);
            return;
        }
        ModuleManager.Instance.GetModule<LoginModule>().SendLoginGate(m_RoleId);
    }
}

/// <summary>
/// The temporary sign-in screen; the role name typed there is kept in PlayerPrefs under key.
/// </summary>
public class LoginUITemp : BaseUI
{
    public const string key = "LoginUITemp_RoleName";
}
