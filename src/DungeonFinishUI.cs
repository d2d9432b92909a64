/*
 * Shows a countdown panel with a tip line and a quit button. SetUI takes the seconds and an
 * optional tip text id, writes them to the labels, and starts a repeating call once per second.
 * That call decrements the count and closes the panel through the panel manager once the count
 * goes below zero. OnRelease cancels the repeating call. The quit button runs whatever action
 * SetCallback last stored, or does nothing if none was set.
 */
using System;
using UnityEngine;

public class DungeonFinishUI : BaseUI
{
    /// <summary>
    /// 倒计时UI逻辑
    /// </summary>

    private UILabel lblCountDown;
    private UILabel lblTips;

    private UIButton btnQuit;

    private int countDownTime; //倒计时总时间
    private int tipsId;

    /// <summary>
    /// 点击退出按钮时执行
    /// </summary>
    private Action callback;

    protected override void OnLoad()
    {
        lblCountDown = ObjectCommon.GetChildUILabel(gameObject, "parent/time");
        lblTips = ObjectCommon.GetChildUILabel(gameObject, "parent/tips");
        btnQuit = ObjectCommon.GetChildUIButton(gameObject, "parent/btnQuit");
        UIExtraManager.SetButtonEventHandler(btnQuit.gameObject, EnumButtonEvent.OnClick, btnQuit_Click, null, null);
        base.OnLoad();
    }

    /// <summary>
    /// uiParams[0] is the countdown in seconds and uiParams[1] the tip text id. The countdown is
    /// read whenever the array is not empty; the tip text id only when it is present.
    /// </summary>
    protected override void SetUI(params object[] uiParams)
    {
        base.SetUI(uiParams);
        // The children are looked up again, as in OnLoad, so the fields are assigned before the
        // labels are written below.
        lblCountDown = ObjectCommon.GetChildUILabel(gameObject, "parent/time");
        lblTips = ObjectCommon.GetChildUILabel(gameObject, "parent/tips");
        btnQuit = ObjectCommon.GetChildUIButton(gameObject, "parent/btnQuit");

        if (uiParams != null && uiParams.Length > 0)
        {
            // uiParams[0] must not be null, since ToString is called on it. A value that does not
            // parse leaves countDownTime at 0.
            int.TryParse(uiParams[0].ToString(), out countDownTime);
            if (uiParams.Length > 1)
            {
                int.TryParse(uiParams[1].ToString(), out tipsId);
                lblTips.text = LangStringDefine.GetString(tipsId);
            }
            lblCountDown.text = countDownTime.ToString();
            // The first tick comes one second after display. With 3 the label shows 3, then 2, 1
            // and 0, and the panel closes on the fourth tick.
            InvokeRepeating("countDown", 1.0f, 1.0f);
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        // Stops the ticking so countDown no longer runs once the panel is released.
        CancelInvoke("countDown");
    }

    private void countDown()
    {
        countDownTime--;

        // The test is below zero, not zero, so the 0 stays on screen for a full second before the
        // panel closes.
        if (countDownTime < 0)
        {
            UIControlCenter.UIPanelManager.CloseTopUI(this.UIType);
            return;
        }

        lblCountDown.text = countDownTime.ToString();
    }

    public void SetCallback(Action cb)
    {
        this.callback = cb;
    }

    private void btnQuit_Click(ButtonScript obj, object args, object param1, object param2)
    {
        if (callback != null)
        {
            callback();
        }
    }
}
