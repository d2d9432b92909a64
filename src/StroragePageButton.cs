/*
 * Page tab for a storage view: Awake looks up the child label "pageNum" and sprites "lock" and
 * "select", and the setters show or hide them.
 */
using UnityEngine;

public class StroragePageButton : MonoBehaviour
{
    private UILabel _pageNum;
    private UISprite _lock;
    private UISprite _select;
    void Awake()
    {
        _pageNum = ObjectCommon.GetChildComponent<UILabel>(gameObject, "pageNum");
        _lock = ObjectCommon.GetChildComponent<UISprite>(gameObject, "lock");
        _select = ObjectCommon.GetChildComponent<UISprite>(gameObject, "select");
    }

    public void SetPage(int page)
    {
        UIUtility.SetLabelText(_pageNum, page.ToString(), true);
    }
    /// <summary>
    /// Locking swaps the page number for the lock sprite; unlocking swaps them back.
    /// </summary>
    public void SetLock(bool locked)
    {
        if (_lock != null)
            _lock.gameObject.SetActive(locked);
        if (_pageNum != null)
            _pageNum.gameObject.SetActive(!locked);
    }
    public void Select(bool select)
    {
        if (_select != null)
            _select.gameObject.SetActive(select);
    }
}
