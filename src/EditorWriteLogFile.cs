/*
 * Implements IWriteLogFile for the editor with no effect: the constructor runs an empty InitLog,
 * and ReceviveLog returns without storing anything.
 */
using UnityEngine;
using MuGame;

public class EditorWriteLogFile : IWriteLogFile 
{
    string _folder = string.Empty;
    string _logPath = string.Empty;

    public EditorWriteLogFile()
    {
        InitLog();
    }

    public void InitLog()
    {

    }

    public void ReceviveLog(string logMsg, string strackTraceMsg, LogType type)
    {
        if (string.IsNullOrEmpty(logMsg))
            return;
    }

   
}
