using UnityEngine;

/// <summary>
/// A part of a screen that runs on its own: OnAwake once, OnEnableUI / OnDisableUI as it is shown
/// and hidden.
/// </summary>
public abstract class CustomUIBase : MonoBehaviour
{
    private void Awake()
    {
        OnAwake();
    }

    private void OnEnable()
    {
        OnEnableUI();
    }

    private void OnDisable()
    {
        OnDisableUI();
    }

    protected virtual void OnAwake()
    {
    }

    protected virtual void OnEnableUI()
    {
    }

    protected virtual void OnDisableUI()
    {
    }
}
