using System;
using System.Collections.Generic;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

/// <summary>
/// The pop-up player menu: one button per function of its ViewList row, shown and enabled as the
/// functions say, a click running the function, a press outside hiding it. The team and
/// war-group tests use its helpers.
/// </summary>
public class PopMenuTests : ScreenTest
{
    /// <summary>
    /// The menu's buttons, in order.
    /// </summary>
    internal static List<UIButton> Buttons()
    {
        List<UIButton> buttons = new List<UIButton>();
        Transform grid = PopMenu.currentPopMenu.transform.Find("Grid");
        for (int i = 0; i < grid.childCount; i++)
        {
            buttons.Add(grid.GetChild(i).GetComponent<UIButton>());
        }
        return buttons;
    }

    internal static UIButton Button(string name)
    {
        return Buttons().Find(b => b.transform.Find("Label").GetComponent<UILabel>().text == name);
    }

    /// <summary>
    /// Shows the menu with every function given the same parameter, and clicks the named button.
    /// </summary>
    internal static void Show(int viewList, object param)
    {
        PopMenu.Show(viewList, new Vector3(100, 400, 0), AllParams(viewList, param));
    }

    internal static void ShowAndClick(int viewList, object param, string name)
    {
        Show(viewList, param);
        UIButton button = Button(name);
        Assert.True(button.gameObject.activeSelf && button.isEnabled, name + " can be clicked");
        UICamera.Notify(button.gameObject, "OnClick", null);
        Assert.False(PopMenu.currentPopMenu.gameObject.activeSelf);
    }

    internal static Dictionary<EnumButtonFunction, object> AllParams(int viewList, object param)
    {
        Dictionary<EnumButtonFunction, object> all = new Dictionary<EnumButtonFunction, object>();
        foreach (int id in Singleton<PrototypeManager>.Instance.GetPrototype<ViewListPrototype>(viewList).Viewlist)
        {
            all[(EnumButtonFunction)id] = param;
        }
        return all;
    }

    /// <summary>
    /// Whether a tip with that text is shown.
    /// </summary>
    internal static bool TipShown(string text)
    {
        Transform parent = UIControlCenter.UIParent.transform;
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (child.name == "MessageTips" && child.GetComponent<UILabel>().text == text)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Checks the open confirm box's text and confirms.
    /// </summary>
    internal static void Confirm(string text)
    {
        MessageBoxUI box = UIControlCenter.UIParent.GetComponentInChildren<MessageBoxUI>();
        Assert.Equal(text, box.transform.Find("content").GetComponent<UILabel>().text);
        UICamera.Notify(box.transform.Find("btnConfirm").gameObject, "OnClick", null);
    }

    [Fact]
    public void MenuBuildsShowsRunsAndHidesItsButtons()
    {
        m_Server.Server.Team.SetTeam(500, Other, User);
        TeamModule team = ModuleManager.Instance.GetModule<TeamModule>();
        Frames.Until(() => team.IsInTeam);

        PopMenu.Show(3, new Vector3(100, 400, 0), AllParams(3, Other));
        List<UIButton> buttons = Buttons();
        Assert.Equal(new[] { "转移队长", "踢出队伍", "申请队长", "离开队伍" },
            buttons.ConvertAll(b => b.transform.Find("Label").GetComponent<UILabel>().text));
        // A member sees neither the captain's functions nor can use them.
        Assert.False(buttons[0].gameObject.activeSelf || buttons[0].isEnabled);
        Assert.False(buttons[1].gameObject.activeSelf || buttons[1].isEnabled);
        Assert.True(buttons[2].gameObject.activeSelf && buttons[2].isEnabled);

        UICamera.Notify(buttons[2].gameObject, "OnClick", null);
        Received("CGApplyCaptain");
        Assert.False(PopMenu.currentPopMenu.gameObject.activeSelf);

        // A press inside keeps the menu, one outside hides it.
        PopMenu.Show(3, new Vector3(100, 400, 0), AllParams(3, Other));
        Input.PressMouseButton(0, new Vector3(110, 390, 0));
        Frames.Step();
        Assert.True(PopMenu.currentPopMenu.gameObject.activeSelf);
        Input.PressMouseButton(1, new Vector3(900, 100, 0));
        Frames.Step();
        Assert.False(PopMenu.currentPopMenu.gameObject.activeSelf);
    }
}
