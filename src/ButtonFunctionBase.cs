using System;
using System.Collections.Generic;

/// <summary>
/// What a button of a pop-up menu does; each subclass is one function.
/// </summary>
public abstract partial class ButtonFunctionBase
{
    private static readonly Dictionary<string, Type> s_FunctionClasses = new Dictionary<string, Type>();

    /// <summary>
    /// Finds every function class once, by name.
    /// </summary>
    public static void InitAllButtonFunctionClass()
    {
        if (s_FunctionClasses.Count > 0)
        {
            return;
        }
        foreach (Type type in typeof(ButtonFunctionBase).Assembly.GetTypes())
        {
            if (type.IsSubclassOf(typeof(ButtonFunctionBase)) && !type.IsAbstract)
            {
                s_FunctionClasses[type.Name] = type;
            }
        }
    }

    /// <summary>
    /// The function the button stands for; its name is the name of the function's class.
    /// </summary>
    public EnumButtonFunction ButtonFunctionType { get; private set; }

    /// <summary>
    /// What the menu was shown with for this function (e.g. the clicked player's id).
    /// </summary>
    protected object[] buttonFunctionParams;

    private UIButton m_Button;

    /// <summary>
    /// Makes the function of that type for a menu button: an object of the class named like the
    /// enum member, given the button and its parameters. Null when no class has that name.
    /// </summary>
    public static ButtonFunctionBase CreateButtonFunction(EnumButtonFunction type, UIButton button, object[] buttonFunctionParams)
    {
        InitAllButtonFunctionClass();
        Type functionClass;
        if (!s_FunctionClasses.TryGetValue(type.ToString(), out functionClass))
        {
            GameLog.LogCtrl.Error("no button function class for " + type);
            return null;
        }
        ButtonFunctionBase function = (ButtonFunctionBase)Activator.CreateInstance(functionClass);
        function.ButtonFunctionType = type;
        function.m_Button = button;
        function.buttonFunctionParams = buttonFunctionParams;
        function.OnInit();
        return function;
    }

    /// <summary>
    /// Replaces the parameters, for a menu shown again with the same buttons.
    /// </summary>
    public void RefreshParam(object[] buttonFunctionParams)
    {
        this.buttonFunctionParams = buttonFunctionParams;
    }

    /// <summary>
    /// Shows the button only when the function can show, and enables it only when it can be
    /// clicked.
    /// </summary>
    public void Refresh()
    {
        m_Button.gameObject.SetActive(CanShowButton());
        m_Button.isEnabled = CanClickButton();
    }

    public void OnButtonClick()
    {
        if (CanClickButton())
        {
            OnDoFunction();
        }
    }

    protected virtual void OnInit()
    {
    }

    protected virtual bool CanShowButton()
    {
        return true;
    }

    protected virtual bool CanClickButton()
    {
        return true;
    }

    /// <summary>
    /// What every function does after its own work: the menu closes.
    /// </summary>
    protected virtual void OnDoFunction()
    {
        PopMenu.Hide();
    }
}
