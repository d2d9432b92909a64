/// <summary>
/// Object lifecycle states with implicit values, from None = 0 up to Closing = 5.
/// </summary>
public enum EnumObjectState
{
    None,
    Initial,
    Loading,
    Ready,
    Disabled,
    Closing,
}
