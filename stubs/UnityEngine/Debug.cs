// Stand-in for the Unity engine: Debug, Application, SystemInfo, PlayerPrefs and their enums (see
// Object.cs). Log lines go to standard output and to Application.logMessageReceived; a line logged
// on another thread reaches that event on the next frame, on the main thread, as in Unity.
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public static class Debug
    {
        private static readonly ConcurrentQueue<Tuple<string, string, LogType>> s_Pending = new ConcurrentQueue<Tuple<string, string, LogType>>();

        public static void Log(object message)
        {
            Write(message, LogType.Log);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write(string.Format(format, args), LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write(string.Format(format, args), LogType.Error);
        }

        public static void LogException(Exception exception)
        {
            Write(exception.GetType().Name + ": " + exception.Message, LogType.Exception, exception.StackTrace);
        }

        private static void Write(object message, LogType type, string stackTrace = "")
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine("[" + type + "] " + text + (type == LogType.Exception ? Environment.NewLine + stackTrace : string.Empty));
            if (EngineLoop.IsMainThread)
            {
                Application.Raise(text, stackTrace, type);
            }
            else
            {
                s_Pending.Enqueue(Tuple.Create(text, stackTrace, type));
            }
        }

        internal static void FlushPending()
        {
            Tuple<string, string, LogType> item;
            while (s_Pending.TryDequeue(out item))
            {
                Application.Raise(item.Item1, item.Item2, item.Item3);
            }
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void Raise(string condition, string stackTrace, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler != null)
            {
                handler(condition, stackTrace, type);
            }
        }

        /// <summary>
        /// The stand-in runs as the Windows player, one of the platforms the game's path code knows.
        /// </summary>
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.WindowsPlayer; }
        }

        /// <summary>
        /// The stand-in runs on a computer on a local network.
        /// </summary>
        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static bool isPlaying
        {
            get { return true; }
        }

        /// <summary>
        /// The folder the host runs from (GAME_DATA_PATH overrides it).
        /// </summary>
        public static string dataPath
        {
            get { return Environment.GetEnvironmentVariable("GAME_DATA_PATH") ?? AppContext.BaseDirectory.TrimEnd('/', '\\'); }
        }

        public static string streamingAssetsPath
        {
            get { return dataPath + "/StreamingAssets"; }
        }

        /// <summary>
        /// A writable folder (GAME_PERSISTENT_PATH overrides it), made on first use.
        /// </summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("GAME_PERSISTENT_PATH") ?? Path.Combine(AppContext.BaseDirectory, "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void Quit()
        {
            EngineLoop.Quit();
        }
    }

    /// <summary>
    /// The device the game runs on: here, this machine.
    /// </summary>
    public static class SystemInfo
    {
        /// <summary>
        /// This machine's name stands for the device's id.
        /// </summary>
        public static string deviceUniqueIdentifier
        {
            get { return Environment.MachineName; }
        }
    }

    /// <summary>
    /// Small settings kept between runs, in PlayerPrefs.json in the persistent data folder.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> s_Values;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = File.Exists(FilePath)
                        ? System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                }
                return s_Values;
            }
        }

        public static string GetString(string key, string defaultValue = "")
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            string value;
            return Values.TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            Save();
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
            Save();
        }

        public static void Save()
        {
            File.WriteAllText(FilePath, System.Text.Json.JsonSerializer.Serialize(Values));
        }
    }
}
