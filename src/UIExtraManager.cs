using UnityEngine;

/// <summary>
/// Wiring screens to input: button handlers and the blocking mask behind a screen.
/// </summary>
public static class UIExtraManager
{
    public static void SetButtonEventHandler(GameObject go, EnumButtonEvent buttonEvent, OnTouchButtonHandler handler, object param1 = null, object param2 = null)
    {
        if (go == null)
        {
            return;
        }
        ButtonScript script = go.GetComponent<ButtonScript>();
        if (script == null)
        {
            script = go.AddComponent<ButtonScript>();
        }
        script.SetHandler(buttonEvent, handler, param1, param2);
    }

    public static void SetButtonEventHandler(Component component, EnumButtonEvent buttonEvent, OnTouchButtonHandler handler, object param1 = null, object param2 = null)
    {
        SetButtonEventHandler(component == null ? null : component.gameObject, buttonEvent, handler, param1, param2);
    }

    /// <summary>
    /// Puts a full-screen mask behind the screen so that input does not reach what lies under
    /// it; a click on the mask runs onMaskClick. isDark shades it with the given alpha.
    /// </summary>
    public static void SetUIToMessageBlock(GameObject go, UIEventListener.VoidDelegate onMaskClick = null, bool isDark = false, bool isBlock = true, float alpha = 1f)
    {
        Transform existing = go.transform.Find("MessageBlock");
        GameObject mask = existing != null ? existing.gameObject : new GameObject("MessageBlock");
        mask.transform.SetParent(go.transform);
        UISprite sprite = mask.GetComponent<UISprite>() ?? mask.AddComponent<UISprite>();
        sprite.alpha = isDark ? alpha : 0f;
        sprite.depth = -1;
        mask.SetActive(isBlock);
        UIEventListener.Get(mask).onClick = onMaskClick;
    }
}
