/*
 * Debug overlay panel. Awake finds a close button, a debug button and six labels among its
 * children by name. Every OnUpdate tick then calls Debug1 through Debug6 in that order. The close
 * handler shuts the panel through the UI manager, and the debug button handler forwards to
 * DebugClick.
 */
using UnityEngine;


public class DebugPanel : BaseUI {

        private UIButton _closeBtn;
    
        private UIButton _debugBtn;
        
        private UILabel _debug1;

        private UILabel _debug2;

        private UILabel _debug3;

        private UILabel _debug4;

        private UILabel _debug5;

        private UILabel _debug6;

    


    /// <summary>
    /// Child names are matched exactly as written, including the capitalised DebugBtn, so renaming
    /// a child object in the panel means changing its string here.
    /// </summary>
    void Awake()
    {
        _closeBtn = ObjectCommon.GetChildUIButton(gameObject, "closeBtn");
        _debugBtn = ObjectCommon.GetChildUIButton(gameObject, "DebugBtn");
        _debug1 = ObjectCommon.GetChildUILabel(gameObject, "debug1");
        _debug2 = ObjectCommon.GetChildUILabel(gameObject, "debug2");
        _debug3 = ObjectCommon.GetChildUILabel(gameObject, "debug3");
        _debug4 = ObjectCommon.GetChildUILabel(gameObject, "debug4");
        _debug5 = ObjectCommon.GetChildUILabel(gameObject, "debug5");
        _debug6 = ObjectCommon.GetChildUILabel(gameObject, "debug6");
    }

    void OnCloseBtnClicked(ButtonScript obj, object args, object param1, object param2)
    {
        // Closes the panel by its type through CloseMutexUI rather than destroying this object
        // directly.
        UIControlCenter.UIManager.CloseMutexUI(EnumUIType.DebugPanel);
    }

    void OnDebugBtnClicked(ButtonScript obj, object args, object param1, object param2)
    {
        DebugClick();
    }
    private void DebugClick()
    {
    }

    private void Debug1()
    {
    }
    private void Debug2()
    {
    }
    private void Debug3()
    {
    }
    private void Debug4()
    {
    }
    private void Debug5()
    {
    }
    private void Debug6()
    {
    }


    protected override void OnUpdate(float deltaTime)
    {
        Debug1();
        Debug2();

        Debug3();

        Debug4();

        Debug5();
        Debug6();

    }

}
