// Stand-in for NGUI, Tasharen Entertainment's UI kit (global namespace, as the game names it): the
// event side. There is no touch input: UICamera.Notify delivers an event to an object the way the
// kit's input does, as a message (OnClick, OnPress(bool), OnDrag(Vector2) ...) to every
// MonoBehaviour of the object; UIEventListener turns those messages into its delegates, UIButton
// runs its onClick list on OnClick and UIToggle flips on OnClick.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A callback kept in a widget's event list (UIButton.onClick, UIToggle.onChange).
/// </summary>
public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback mCallback;

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    /// <summary>
    /// Runs the callback; false when there is none.
    /// </summary>
    public bool Execute()
    {
        if (mCallback == null)
        {
            return false;
        }
        mCallback();
        return true;
    }

    /// <summary>
    /// Runs every delegate of list in order.
    /// </summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
            {
                del.Execute();
            }
        }
    }

    /// <summary>
    /// Appends callback to list unless it is there already; answers its delegate.
    /// </summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate found = list.Find(d => d != null && d.mCallback == callback);
        if (found != null)
        {
            return found;
        }
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    /// <summary>
    /// Makes callback the only delegate of list.
    /// </summary>
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        return Add(list, callback);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(d => d != null && d.mCallback == callback) > 0;
    }
}

/// <summary>
/// The kit's input on a camera: mainCamera is the Camera of the first enabled UICamera.
/// </summary>
[RequireComponent(typeof(Camera))]
public class UICamera : MonoBehaviour
{
    public delegate void BoolDelegate(UnityEngine.GameObject p0, bool p1);
    public delegate void FloatDelegate(UnityEngine.GameObject p0, float p1);
    public delegate bool GetAnyKeyFunc();
    public delegate float GetAxisFunc(string p0);
    public delegate bool GetKeyStateFunc(UnityEngine.KeyCode p0);
    public delegate MouseOrTouch GetMouseDelegate(int p0);
    public delegate Touch GetTouchCallback(int p0);
    public delegate int GetTouchCountCallback();
    public delegate MouseOrTouch GetTouchDelegate(int p0, bool p1);
    public delegate void KeyCodeDelegate(UnityEngine.GameObject p0, UnityEngine.KeyCode p1);
    public class MouseOrTouch { }
    public delegate void MoveDelegate(UnityEngine.Vector2 p0);
    public delegate void ObjectDelegate(UnityEngine.GameObject p0, UnityEngine.GameObject p1);
    public delegate void OnCustomInput();
    public delegate void OnSchemeChange();
    public delegate void OnScreenResize();
    public delegate void RemoveTouchDelegate(int p0);
    public class Touch { }
    public delegate void VectorDelegate(UnityEngine.GameObject p0, UnityEngine.Vector2 p1);
    public delegate void VoidDelegate(UnityEngine.GameObject p0);

    private static readonly List<UICamera> s_Enabled = new List<UICamera>();

    public static Camera mainCamera
    {
        get { return s_Enabled.Count > 0 ? s_Enabled[0].GetComponent<Camera>() : null; }
    }

    /// <summary>
    /// Delivers an event to go (nothing when go is missing or inactive): calls funcName on every
    /// MonoBehaviour of go that has it, with obj when the method takes one parameter that fits,
    /// without it otherwise.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, obj);
        }
    }

    private void OnEnable()
    {
        s_Enabled.Add(this);
    }

    private void OnDisable()
    {
        s_Enabled.Remove(this);
    }
}

/// <summary>
/// Turns the events its object receives into delegates.
/// </summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void KeyCodeDelegate(UnityEngine.GameObject p0, UnityEngine.KeyCode p1);

    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    public object parameter;

    public VoidDelegate onClick;
    public VoidDelegate onDoubleClick;
    public BoolDelegate onHover;
    public BoolDelegate onPress;
    public BoolDelegate onSelect;
    public FloatDelegate onScroll;
    public VoidDelegate onDragStart;
    public VectorDelegate onDrag;
    public VoidDelegate onDragEnd;
    public ObjectDelegate onDrop;

    /// <summary>
    /// The listener of go, added when it has none.
    /// </summary>
    public static UIEventListener Get(GameObject go)
    {
        return NGUITools.AddMissingComponent<UIEventListener>(go);
    }

    private void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    private void OnDoubleClick()
    {
        if (onDoubleClick != null) onDoubleClick(gameObject);
    }

    private void OnHover(bool isOver)
    {
        if (onHover != null) onHover(gameObject, isOver);
    }

    private void OnPress(bool isPressed)
    {
        if (onPress != null) onPress(gameObject, isPressed);
    }

    private void OnSelect(bool selected)
    {
        if (onSelect != null) onSelect(gameObject, selected);
    }

    private void OnScroll(float delta)
    {
        if (onScroll != null) onScroll(gameObject, delta);
    }

    private void OnDragStart()
    {
        if (onDragStart != null) onDragStart(gameObject);
    }

    private void OnDrag(Vector2 delta)
    {
        if (onDrag != null) onDrag(gameObject, delta);
    }

    private void OnDragEnd()
    {
        if (onDragEnd != null) onDragEnd(gameObject);
    }

    private void OnDrop(GameObject go)
    {
        if (onDrop != null) onDrop(gameObject, go);
    }
}

/// <summary>
/// A button: on OnClick it runs its onClick delegates, unless it is disabled (isEnabled false, or
/// the component disabled).
/// </summary>
public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [SerializeField]
    private bool mIsEnabled = true;
    [SerializeField]
    private string mNormalSprite;

    public bool isEnabled
    {
        get { return enabled && mIsEnabled; }
        set { mIsEnabled = value; }
    }

    /// <summary>
    /// The sprite shown in the normal state (kept only).
    /// </summary>
    public string normalSprite
    {
        get { return mNormalSprite; }
        set { mNormalSprite = value; }
    }

    private void OnClick()
    {
        if (isEnabled)
        {
            EventDelegate.Execute(onClick);
        }
    }
}

/// <summary>
/// A checkbox or, with a group other than 0, an option: switching an option on switches the other
/// enabled toggles of its group off, and an option that is on cannot be switched off by itself
/// unless optionCanBeNone. Each change of value runs onChange with current set to the toggle.
/// OnClick flips the value.
/// </summary>
public class UIToggle : MonoBehaviour
{
    public delegate bool Validate(bool p0);

    private static readonly List<UIToggle> s_Enabled = new List<UIToggle>();

    public static UIToggle current;

    public int group;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField]
    private bool mIsActive;

    public bool value
    {
        get { return mIsActive; }
        set
        {
            if (group == 0 || value || optionCanBeNone)
            {
                Set(value);
            }
        }
    }

    private void Set(bool state)
    {
        if (mIsActive == state)
        {
            return;
        }
        if (state && group != 0)
        {
            foreach (UIToggle other in s_Enabled.ToArray())
            {
                if (other != this && other.group == group)
                {
                    other.Set(false);
                }
            }
        }
        mIsActive = state;
        UIToggle previous = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = previous;
    }

    private void OnEnable()
    {
        s_Enabled.Add(this);
    }

    private void OnDisable()
    {
        s_Enabled.Remove(this);
    }

    private void OnClick()
    {
        if (enabled)
        {
            value = !value;
        }
    }
}

/// <summary>
/// Plays tweens on a click (no tweens run here: the component is only kept).
/// </summary>
public class UIPlayTween : MonoBehaviour
{
}

/// <summary>
/// Cycles a sprite through the atlas sprites named namePrefix... (kept only: there are no atlas
/// sprites to cycle through).
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public string namePrefix = string.Empty;
    public bool IsSnap = true;
}

/// <summary>
/// Lets drags on its object scroll the scroll view above it (kept only: nothing is dragged).
/// </summary>
public class UIDragScrollView : MonoBehaviour
{
}
