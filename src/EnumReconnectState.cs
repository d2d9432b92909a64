/// <summary>
/// Values are explicit; Normal at zero is the default for a new state field.
/// </summary>
public enum EnumReconnectState
{
    Normal = 0,   //正常状态.New
    Reconnecting = 1,  //重连中.CloseReconnect
    ReconnectUI = 2,  //打开重连接界面
    ConfirmReconnect = 3,  //是否确认重连
}
