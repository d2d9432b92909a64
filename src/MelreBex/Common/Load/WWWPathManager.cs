/*
 * Resolves asset locations to full load paths. A static constructor fixes a writable download root
 * and a streaming-assets root, each ending in "/MeData/", and a dictionary keyed by relative path
 * records which root each registered file lives under. Callers register paths with
 * RigisterLoadPath, may move them with SetFileLocalcation, and ask GetWWWLoadPath for the combined
 * path.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MelreBex.Common.Load
{
    public class WWWPathManager : Singleton<WWWPathManager>
    {
        private const string AssetPath = "/MeData/";
        /// <summary>
        /// Keyed by the same relative path stored in each entry's ReleativePath, so a lookup result
        /// is a root plus that key.
        /// </summary>
        private Dictionary<string, AssetPathTraceInfo> allAssetPathTraceInfos = new Dictionary<string, AssetPathTraceInfo>();

        public static string DownLoadPath;
        public static string StreamPath;
        /// <summary>
        /// Runs once before the first use of the type, so DownLoadPath and StreamPath are fixed for
        /// the process, and on the listed platforms the download directory exists on disk
        /// afterwards.
        /// </summary>
        static WWWPathManager()
        {
            DownLoadPath = string.Empty;
            StreamPath = string.Empty;
            string tmpDownLoadPath = string.Empty;

            //根据平台获得可下载目录
            if (Application.platform == RuntimePlatform.Android)
            {
                tmpDownLoadPath = Application.persistentDataPath + AssetPath;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                tmpDownLoadPath = Application.persistentDataPath + AssetPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                tmpDownLoadPath = Application.dataPath + AssetPath;
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                // In the editor the project root is used: a dataPath of "C:/Proj/Assets" becomes
                // "C:/Proj/MeData/".
                tmpDownLoadPath = Application.dataPath.Replace("/Assets", string.Empty) + AssetPath;
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                tmpDownLoadPath = Application.dataPath.Replace("/Assets", string.Empty) + AssetPath;
            }

            // Every platform branch appends AssetPath, so the last character is always '/';
            // dropping it gives a directory name without the trailing slash. On a platform not
            // listed, tmpDownLoadPath is still empty here and no directory is made.
            string downLoadDirectoryName = tmpDownLoadPath.Length > 0 ? tmpDownLoadPath.Remove(tmpDownLoadPath.Length - 1) : string.Empty;

            if (downLoadDirectoryName.Length > 0 && !Directory.Exists(downLoadDirectoryName))
            {
                Directory.CreateDirectory(downLoadDirectoryName);
            }
            DownLoadPath = tmpDownLoadPath;

            //streamingAssets目录
            StreamPath = Application.streamingAssetsPath + AssetPath;
        }

        public string GetDownLoadDiretory()
        {
            return DownLoadPath;
        }

        public string GetStreamDirectoryName()
        {
            return StreamPath;
        }

        /// <summary>
        /// 得到全路径
        /// </summary>
        /// <param name="releativePath"></param>
        /// <returns></returns>
        public string GetWWWLoadPath(string releativePath)
        {
            // Entries marked DownLoad resolve under DownLoadPath; StreamAssets and None both
            // resolve under StreamPath. Unregistered paths log an error and return null, so
            // callers must check the result.
            if (allAssetPathTraceInfos.ContainsKey(releativePath))
            {
                AssetPathTraceInfo info = allAssetPathTraceInfos[releativePath];
                return (info.AssetPathType == EAssetPathType.DownLoad ? DownLoadPath : StreamPath) + info.ReleativePath;
            }
            else
            {
                Debug.LogError("资源底层没有找到资源的确切路径：" + releativePath);
                return null;
            }
        }

        /// <summary>
        /// 设置文件所在的位置
        /// </summary>
        /// <param name="releativePath"></param>
        /// <param name="pathType"></param>
        public void SetFileLocalcation(string releativePath, EAssetPathType pathType)
        {
            // Changes the root of an already registered path in place through the shared entry
            // object; an unregistered path is ignored, not added.
            if (allAssetPathTraceInfos.ContainsKey(releativePath))
            {
                AssetPathTraceInfo info = allAssetPathTraceInfos[releativePath];
                info.AssetPathType = pathType;
            }
        }

        /// <summary>
        /// 路径登记
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="releativePath"></param>
        public void RigisterLoadPath(string fileName, string releativePath, EAssetPathType type)
        {
            AssetPathTraceInfo info = new AssetPathTraceInfo();
            info.FileName = fileName;
            info.ReleativePath = releativePath;
            info.AssetPathType = type;

            // Registering a path again replaces its entry, so the last registration wins.
            if (allAssetPathTraceInfos.ContainsKey(releativePath))
            {
                //覆盖之前的info
                allAssetPathTraceInfos.Remove(releativePath);
                allAssetPathTraceInfos.Add(releativePath, info);
                return;
            }
            else
            {
                allAssetPathTraceInfos.Add(releativePath, info);
            }
        }


        public string GetAllTracePath()
        {
            StringBuilder sb = new StringBuilder();
            // Output starts with a blank line, then three lines per entry: key, relative path and
            // file name.
            sb.AppendLine();

            foreach (KeyValuePair<string, AssetPathTraceInfo> one in allAssetPathTraceInfos)
            {
                sb.AppendLine(one.Key);
                sb.AppendLine(one.Value.ReleativePath);
                sb.AppendLine(one.Value.FileName);

            }
            return sb.ToString();
        }

        public enum EAssetPathType
        {
            None,
            DownLoad,
            StreamAssets
        }

        public class AssetPathTraceInfo
        {
            public string FileName;
            public string ReleativePath;
            public EAssetPathType AssetPathType;
        }
    }
}
