/// <summary>
/// Callback type that takes one Notification and returns nothing.
/// </summary>
public delegate void ControllerHandler(Notification notify);
