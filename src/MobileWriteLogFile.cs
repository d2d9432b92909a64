/*
 * Collects Unity log messages in memory and appends them to SRLog.txt under persistentDataPath.
 * On_Init starts a fresh file and subscribes to Application.logMessageReceived, each On_Update
 * drains the queue to disk, and On_Destroy unsubscribes and writes whatever is still queued.
 */
using UnityEngine;
using System.Collections.Generic;
using MelreBex.Common;

/// <summary>
/// 手机log写入文件的类
/// </summary>
public class MobileWriteLogFile : Singleton<MobileWriteLogFile>, IWriteLogFile
{
    /// <summary>
    /// 输出路径
    /// </summary>
    string outPath;

    List<string> _WriteTxtList = new List<string>();

    public void InitLog()
    {
        // outPath is set only here, so writes depend on On_Init having run first.
        outPath = Application.persistentDataPath + "/SRLog.txt";
        if (System.IO.File.Exists(outPath))
        {
            System.IO.File.Delete(outPath);
        }
        Application.logMessageReceived += ReceviveLog;
    }

    public void ReceviveLog(string logMsg, string strackTraceMsg, LogType type)
    {         
        if (!string.IsNullOrEmpty(logMsg))
        {
            _WriteTxtList.Add(logMsg);
        }

        if (!string.IsNullOrEmpty(strackTraceMsg))
        {
            // Stack traces are kept only for Error and Exception entries; for other types only the
            // message is queued.
            if(type == LogType.Error || type == LogType.Exception)
                _WriteTxtList.Add(strackTraceMsg);
        }
    }

    public override void On_Init()
    {
        InitLog();
    }

    public override void On_Destroy()
    {
        Application.logMessageReceived -= ReceviveLog;  
        On_Update(0);

        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(outPath, true, System.Text.Encoding.UTF8))
        {
            sw.Flush();
        }
    }

    /// <summary>
    /// 写入记录
    /// </summary>
    /// <param name="ElapsedSeconds"></param>
    public override void On_Update(float ElapsedSeconds)
    {
        if (_WriteTxtList.Count > 0)
        {
            // Snapshots and clears the queue first, so messages logged while writing wait for the
            // next update; each line reopens the file in append mode.
            string[] texts = _WriteTxtList.ToArray();
            _WriteTxtList.Clear();
            if(texts != null && texts.Length > 0)
            {
                for (int i = 0; i < texts.Length; i++)
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(outPath, true, System.Text.Encoding.UTF8))
                    {
                        sw.WriteLine(texts[i]);
                    }
                }
            }
        }
    }
}
