using System.Reflection;
using UnityEngine;

/// <summary>
/// Put on a clickable object: a click (the kit's OnClick message) runs the handler that
/// UIExtraManager.SetButtonEventHandler set, with its two parameters; without one it runs the
/// method named after the object, On&lt;Name&gt;Clicked, of the screen it is on.
/// </summary>
public class ButtonScript : MonoBehaviour
{
    private OnTouchButtonHandler m_OnClick;
    private object m_Param1;
    private object m_Param2;

    /// <summary>
    /// A guide names a button by its object's name.
    /// </summary>
    public bool IsMatching(string buttonId)
    {
        return gameObject.name == buttonId;
    }

    public void SetHandler(EnumButtonEvent buttonEvent, OnTouchButtonHandler handler, object param1, object param2)
    {
        m_OnClick = handler;
        m_Param1 = param1;
        m_Param2 = param2;
    }

    private void OnEnable()
    {
        UIControlCenter.UIManager.AddButtonScript(this);
    }

    private void OnDisable()
    {
        UIControlCenter.UIManager.RemoveButtonScript(this);
    }

    private void OnClick()
    {
        UIButton button = GetComponent<UIButton>();
        if (button != null && !button.isEnabled)
        {
            return;
        }
        if (m_OnClick != null)
        {
            m_OnClick(this, null, m_Param1, m_Param2);
            return;
        }
        string name = gameObject.name;
        string method = "On" + char.ToUpperInvariant(name[0]) + name.Substring(1) + "Clicked";
        for (Transform parent = transform.parent; parent != null; parent = parent.parent)
        {
            BaseUI owner = parent.GetComponent<BaseUI>();
            MethodInfo handler = owner == null ? null : owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (handler != null)
            {
                handler.Invoke(owner, new object[] { this, null, m_Param1, m_Param2 });
                return;
            }
        }
    }
}

/// <summary>
/// A button's handler: the button, the event's argument and the two parameters it was set with.
/// </summary>
public delegate void OnTouchButtonHandler(ButtonScript button, object args, object param1, object param2);

public enum EnumButtonEvent
{
    OnClick,
}
