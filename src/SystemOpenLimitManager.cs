/// <summary>
/// Which game systems are open to the user: a system opens at the level of its SysOpenLimit row.
/// </summary>
public class SystemOpenLimitManager : Singleton<SystemOpenLimitManager>
{
    /// <summary>
    /// Whether the system is open to the user; a system with no row is not. With showTip, a
    /// closed system says at what level it opens.
    /// </summary>
    public bool IsOpen(EnumSystemOpen system, bool showTip)
    {
        SystemOpenLimitPrototype row = SystemOpenLimitPrototype.GetPrototypeByUI(system);
        if (row == null)
        {
            return false;
        }
        UserEntity user = Singleton<EntityManager>.Instance.User;
        int level = user == null ? 0 : user.level;
        if (level >= row.OpenLevel)
        {
            return true;
        }
        if (showTip)
        {
            Singleton<MessageTipsManager>.Instance.ShowMessage(LangStringDefine.System_Open_Level, row.OpenLevel);
        }
        return false;
    }

    /// <summary>
    /// Whether the system is open to the user, without a tip.
    /// </summary>
    public bool IsAlreadyOpen(EnumSystemOpen type)
    {
        return IsOpen(type, false);
    }
}
