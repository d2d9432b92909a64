// Stand-ins for plug-in and engine types (Unity engine, NGUI, EasyTouch, iTween, vp_Timer, Bugly,
// UQuadtree, SimplePath) that the Lua bridge (src/XLua/DelegateBridge*.cs) only names: plain
// declarations with no members (a delegate has the signature of its bridge method), sorted by
// name.
public class BetterList<T> { }
public class BuglyAgent
{
    public delegate void LogCallbackDelegate(string p0, string p1, UnityEngine.LogType p2);
}
public class EasyButton
{
    public delegate void ButtonDownHandler(string p0);
    public delegate void ButtonPressHandler(string p0);
    public delegate void ButtonUpHandler(string p0);
}
public class EasyJoystick
{
    public delegate void JoystickDoubleTapHandler(MovingJoystick p0);
    public delegate void JoystickMoveEndHandler(MovingJoystick p0);
    public delegate void JoystickMoveHandler(MovingJoystick p0);
    public delegate void JoystickMoveStartHandler(MovingJoystick p0);
    public delegate void JoystickTapHandler(MovingJoystick p0);
    public delegate void JoystickTouchStartHandler(MovingJoystick p0);
    public delegate void JoystickTouchUpHandler(MovingJoystick p0);
}
public class EasyTouch
{
    public delegate void Cancel2FingersHandler(Gesture p0);
    public delegate void DoubleTap2FingersHandler(Gesture p0);
    public delegate void DoubleTapHandler(Gesture p0);
    public delegate void Drag2FingersHandler(Gesture p0);
    public delegate void DragEnd2FingersHandler(Gesture p0);
    public delegate void DragEndHandler(Gesture p0);
    public delegate void DragHandler(Gesture p0);
    public delegate void DragStart2FingersHandler(Gesture p0);
    public delegate void DragStartHandler(Gesture p0);
    public delegate void EasyTouchIsReadyHandler();
    public delegate void LongTap2FingersHandler(Gesture p0);
    public delegate void LongTapEnd2FingersHandler(Gesture p0);
    public delegate void LongTapEndHandler(Gesture p0);
    public delegate void LongTapHandler(Gesture p0);
    public delegate void LongTapStart2FingersHandler(Gesture p0);
    public delegate void LongTapStartHandler(Gesture p0);
    public delegate void PinchEndHandler(Gesture p0);
    public delegate void PinchInHandler(Gesture p0);
    public delegate void PinchOutHandler(Gesture p0);
    public delegate void SimpleTap2FingersHandler(Gesture p0);
    public delegate void SimpleTapHandler(Gesture p0);
    public delegate void Swipe2FingersHandler(Gesture p0);
    public delegate void SwipeEnd2FingersHandler(Gesture p0);
    public delegate void SwipeEndHandler(Gesture p0);
    public delegate void SwipeHandler(Gesture p0);
    public delegate void SwipeStart2FingersHandler(Gesture p0);
    public delegate void SwipeStartHandler(Gesture p0);
    public delegate void TouchCancelHandler(Gesture p0);
    public delegate void TouchDown2FingersHandler(Gesture p0);
    public delegate void TouchDownHandler(Gesture p0);
    public delegate void TouchStart2FingersHandler(Gesture p0);
    public delegate void TouchStartHandler(Gesture p0);
    public delegate void TouchUp2FingersHandler(Gesture p0);
    public delegate void TouchUpHandler(Gesture p0);
    public delegate void TwistEndHandler(Gesture p0);
    public delegate void TwistHandler(Gesture p0);
}
public class Gesture { }
public class Localization
{
    public delegate byte[] LoadFunction(string p0);
    public delegate void OnLocalizeNotification();
}
public class MovingJoystick { }
public class NavigationAgentComponent
{
    public delegate void FindPathSuccessed(UnityEngine.Vector3[] p0, SimpleAI.Navigation.IPathTerrain p1);
}
public class SpringPanel
{
    public delegate void OnFinished();
}
public class SpringPosition
{
    public delegate void OnFinished();
}
public class UICenterOnChild
{
    public delegate void OnCenterCallback(UnityEngine.GameObject p0);
}
public class UIDrawCall
{
    public delegate void OnCreateDrawCall(UIDrawCall p0, UnityEngine.MeshFilter p1, UnityEngine.MeshRenderer p2);
    public delegate void OnRenderCallback(UnityEngine.Material p0);
}
public class UIGeometry
{
    public delegate void OnCustomWrite(BetterList<UnityEngine.Vector3> p0, BetterList<UnityEngine.Vector2> p1, BetterList<UnityEngine.Color> p2, BetterList<UnityEngine.Vector3> p3, BetterList<UnityEngine.Vector4> p4);
}
public class UIInput
{
    public delegate char OnValidate(string p0, int p1, char p2);
}
public class UIPopupList
{
    public delegate void LegacyEvent(string p0);
}
public class UIProgressBar
{
    public delegate void OnDragFinished();
}
public class UIWrapContent
{
    public delegate void OnInitializeItem(UnityEngine.GameObject p0, int p1, int p2);
}
public delegate void UQtCellChanged(UQtLeaf p0, UQtLeaf p1);
public delegate void UQtCellSwapIn(UQtLeaf p0);
public delegate void UQtCellSwapOut(UQtLeaf p0);
public delegate UQtNode UQtCreateNode(UnityEngine.Rect p0);
public delegate void UQtForeachLeaf(UQtLeaf p0);
public class UQtLeaf { }
public class UQtNode { }
public class VirtualScreen
{
    public delegate void On_ScreenResizeHandler();
}
namespace SimpleAI.Navigation
{
    public interface IPathTerrain { }
}

namespace SimpleAI.Planning
{
    public class PathNode
    {
        public enum eBlockType { }
    }
}

namespace UnityEngine
{
    /// <summary>
    /// An empty enum here, unlike Unity's KeyCode, which names each key and button; in this stub
    /// only the default value 0 exists.
    /// </summary>
    public enum KeyCode { }
    /// <summary>
    /// These are plain classes here, while Unity's MeshFilter and MeshRenderer derive from
    /// Component and can be fetched with GetComponent.
    /// </summary>
    public class MeshFilter { }
    public class MeshRenderer { }
    /// <summary>
    /// These are empty structs here, unlike Unity's Rect, which holds x, y, width and height, and
    /// Vector4, which holds x, y, z and w.
    /// </summary>
    public struct Rect { }
    public struct Vector4 { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
