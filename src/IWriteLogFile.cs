/// <summary>
/// Takes log lines for a log file (MobileWriteLogFile on a device, EditorWriteLogFile in the editor).
/// </summary>
public interface IWriteLogFile
{
    void ReceviveLog(string logMsg, string strackTraceMsg, UnityEngine.LogType type);
}
