/*
 * Static facade over one lazily created logger that prefixes each message with a clock time and
 * level, then, depending on IsDebug, either prints it to the Unity console or hands it to the
 * MobileWriteLogFile singleton. Assert, Debug, Info, Warn and Error all funnel into the instance
 * method log with the matching level.
 */
using UnityEngine;
using System;

namespace GameLog
{
    public class LogCtrl
    {
        /// <summary>
        /// When true, messages go to the Unity console; when false they skip it and go to
        /// writeLogFile with a null stack trace.
        /// </summary>
        public static bool IsDebug = true;
        public static bool IsWriteConsole = true;

        private IWriteLogFile writeLogFile;

        protected static LogCtrl _instance;

        private static readonly object _lockObj = new object();
        string message = string.Empty;

        public LogCtrl()
        {
            writeLogFile = Singleton<MobileWriteLogFile>.GetInstance();
        }

        public static LogCtrl Instance
        {
            get
            {
                // Double-checked locking: the lock is taken only while no instance exists, and the
                // inner check keeps two threads that both saw null from each creating one.
                if (_instance == null)
                {
                    lock (_lockObj)
                    {
                        if (_instance == null)
                        {
                            _instance = new LogCtrl();
                        }
                    }
                }
                return _instance;
            }
        }

        public static void Assert(bool condition, object msg, params object[] objs)
        {
            // Logs only when the condition fails; the console prints this level with LogError.
            if (!condition)
            {
                Instance.log(LogType.Assert, msg, objs);
            }
        }

        public static void Debug(object msg, params object[] objs)
        {
            Instance.log(LogType.Debug, msg, objs);
        }

        public static void Error(object msg, params object[] objs)
        {
            Instance.log(LogType.Error, msg, objs);
        }

        public static void Info(object msg, params object[] objs)
        {
            Instance.log(LogType.Info, msg, objs);
        }

        /// <summary>
        /// Maps the game level to Unity's LogType for the file writer; Debug and Info both become
        /// Log, and any unlisted value also falls back to Log.
        /// </summary>
        private UnityEngine.LogType ChangeLogType(LogType type)
        {
            switch (type)
            {
                case LogType.Debug:
                case LogType.Info:
                    return UnityEngine.LogType.Log;
                case LogType.Warn:
                    return UnityEngine.LogType.Warning;
                case LogType.Error:
                    return UnityEngine.LogType.Error;
                case LogType.Assert:
                    return UnityEngine.LogType.Assert;
            }
            return UnityEngine.LogType.Log;
        }

        public void log(LogType type, object msg, params object[] objs)
        {
           
            if (writeLogFile != null)
            {
                string time = string.Empty;
                if (TimeManager.Instance == null)
                {
                    time = System.DateTime.Now.ToString("hh:mm:ss:fff");
                }
                else
                {
                    time = TimeManager.Instance.currenTime.ToString("HH:mm:ss:fff");
                }

                // Example: Debug("OnRootLoadComplete {0} ", name) at 14:03:05.120 first becomes
                // "14:03:05:120 [Debug] OnRootLoadComplete {0} ", and that whole string, prefix
                // included, is then passed to Utilities.Format with objs.
                message = string.Format("{0} [{1}] {2}", time, type.ToString(), msg);
                if (objs != null && objs.Length > 0)
                {
                    message = Utilities.Format(message, objs);
                }
                if (IsDebug == false)
                {
                    writeLogFile.ReceviveLog(message, null, ChangeLogType(type));
                }
            }

            if (IsDebug)
            {
                // Exceptions from the console calls are swallowed so a failing console write does
                // not reach the caller.
                try
                {
                    switch (type)
                    {
                        case LogType.Debug:
                        case LogType.Info:
                            UnityEngine.Debug.Log(message);
                            break;
                        case LogType.Warn:
                            UnityEngine.Debug.LogWarning(message);
                            break;
                        case LogType.Error:
                            UnityEngine.Debug.LogError(message);
                            break;
                        case LogType.Assert:
                            UnityEngine.Debug.LogError(message);
                            break;
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        public void OnInit()
        {
        }

        public void StopLog()
        {

        }

        public static void Warn(object msg, params object[] objs)
        {
            Instance.log(LogType.Warn, msg, objs);
        }
    }
}
