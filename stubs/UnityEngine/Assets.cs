// Stand-in for the Unity engine: assets, asset bundles, Resources, Instantiate and JsonUtility
// (see Object.cs). An asset bundle is a folder named like the bundle, one file per asset, the
// asset's name being the file name without its extension: .prefab files are views (one line per
// object, "path: Component, Component", "." for the root), .png/.jpg are textures, .ogg/.wav are
// audio clips, anything else is a TextAsset. Resources.Load reads the Resources folder under
// Application.dataPath the same way.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_Bytes;

        public TextAsset(string text)
        {
            m_Bytes = System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty);
        }

        internal TextAsset(byte[] bytes)
        {
            m_Bytes = bytes;
        }

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(m_Bytes); }
        }

        public byte[] bytes
        {
            get { return m_Bytes; }
        }
    }

    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class AudioClip : Object
    {
        public float length { get; set; }
    }

    /// <summary>
    /// Reads assets from files as described at the top of this file.
    /// </summary>
    internal static class AssetFiles
    {
        public static Object Load(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            Object asset;
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab":
                    asset = LoadPrefab(name, File.ReadAllLines(file));
                    break;
                case ".png":
                case ".jpg":
                    asset = new Texture2D(1, 1);
                    break;
                case ".ogg":
                case ".wav":
                    asset = new AudioClip();
                    break;
                default:
                    asset = new TextAsset(File.ReadAllBytes(file));
                    break;
            }
            asset.name = name;
            return asset;
        }

        private static GameObject LoadPrefab(string name, string[] lines)
        {
            GameObject root = new GameObject(name, true);
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                int colon = line.IndexOf(':');
                string path = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                GameObject go = path == "." ? root : Child(root, path);
                if (colon < 0)
                {
                    continue;
                }
                foreach (string component in line.Substring(colon + 1).Split(','))
                {
                    string typeName = component.Trim();
                    if (typeName.Length > 0)
                    {
                        Type type = FindType(typeName);
                        if (type == null)
                        {
                            Debug.LogError("prefab " + name + ": no component type " + typeName);
                            continue;
                        }
                        go.AddComponent(type);
                    }
                }
            }
            return root;
        }

        private static GameObject Child(GameObject root, string path)
        {
            Transform current = root.transform;
            foreach (string part in path.Split('/'))
            {
                Transform next = current.Find(part);
                if (next == null)
                {
                    next = new GameObject(part, true).transform;
                    next.SetParent(current);
                }
                current = next;
            }
            return current.gameObject;
        }

        public static Type FindType(string name)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name) ?? assembly.GetType("UnityEngine." + name);
                if (type != null && typeof(Component).IsAssignableFrom(type))
                {
                    return type;
                }
            }
            return null;
        }

        /// <summary>
        /// A scene copy of original and its children, with components of the same types.
        /// </summary>
        public static GameObject Clone(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name, false);
            copy.transform.SetParent(parent);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            bool active = original.activeSelf;
            if (!active)
            {
                copy.SetActive(false);
            }
            foreach (Component c in original.Components)
            {
                if (!(c is Transform))
                {
                    copy.AddComponent(c.GetType());
                }
            }
            foreach (Transform child in original.transform)
            {
                Clone(child.gameObject, copy.transform);
            }
            return copy;
        }
    }

    public partial class Object
    {
        public static Object Instantiate(Object original)
        {
            return Instantiate(original, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            if (original is GameObject go)
            {
                GameObject copy = AssetFiles.Clone(go, parent);
                copy.name = go.name + "(Clone)";
                return copy;
            }
            if (original is Component c)
            {
                return ((GameObject)Instantiate(c.gameObject, parent)).GetComponent(c.GetType());
            }
            return original;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Instantiate(original, null);
            if (copy is GameObject go)
            {
                go.transform.position = position;
                go.transform.rotation = rotation;
            }
            return copy;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Instantiate((Object)original, parent);
        }
    }

    public class AssetBundle : Object
    {
        private readonly string m_Folder;
        private readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        private AssetBundle(string folder)
        {
            m_Folder = folder;
            name = Path.GetFileName(folder);
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!Directory.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return new AssetBundle(path);
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest(LoadFromFile(path));
        }

        private string FindFile(string assetName)
        {
            foreach (string file in Directory.GetFiles(m_Folder))
            {
                if (string.Equals(Path.GetFileNameWithoutExtension(file), assetName, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }
            return null;
        }

        public bool Contains(string assetName)
        {
            return FindFile(assetName) != null;
        }

        public string[] GetAllAssetNames()
        {
            return Array.ConvertAll(Directory.GetFiles(m_Folder), f => Path.GetFileNameWithoutExtension(f));
        }

        public Object LoadAsset(string assetName)
        {
            if (m_Destroyed)
            {
                return null;
            }
            Object asset;
            if (!m_Loaded.TryGetValue(assetName, out asset) || asset == null)
            {
                string file = FindFile(assetName);
                if (file == null)
                {
                    return null;
                }
                asset = AssetFiles.Load(file);
                m_Loaded[assetName] = asset;
            }
            return asset;
        }

        public T LoadAsset<T>(string assetName) where T : Object
        {
            return LoadAsset(assetName) as T;
        }

        public AssetBundleRequest LoadAssetAsync(string assetName)
        {
            return new AssetBundleRequest(LoadAsset(assetName));
        }

        /// <summary>
        /// Frees the bundle; with unloadAllLoadedObjects the assets loaded from it are destroyed too.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object asset in m_Loaded.Values)
                {
                    asset.m_Destroyed = true;
                }
            }
            m_Loaded.Clear();
            m_Destroyed = true;
        }
    }

    /// <summary>
    /// Finishes on the frame after it was made.
    /// </summary>
    public class AssetBundleCreateRequest : AsyncOperation
    {
        private readonly int m_Frame = Time.frameCount;
        private readonly AssetBundle m_Bundle;

        internal AssetBundleCreateRequest(AssetBundle bundle)
        {
            m_Bundle = bundle;
        }

        public override bool isDone
        {
            get { return Time.frameCount > m_Frame; }
        }

        public AssetBundle assetBundle
        {
            get { return isDone ? m_Bundle : null; }
        }
    }

    /// <summary>
    /// Finishes on the frame after it was made.
    /// </summary>
    public class AssetBundleRequest : AsyncOperation
    {
        private readonly int m_Frame = Time.frameCount;
        private readonly Object m_Asset;

        internal AssetBundleRequest(Object asset)
        {
            m_Asset = asset;
        }

        public override bool isDone
        {
            get { return Time.frameCount > m_Frame; }
        }

        public Object asset
        {
            get { return isDone ? m_Asset : null; }
        }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            string folder = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? string.Empty);
            string name = Path.GetFileName(path);
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    if (Path.GetFileNameWithoutExtension(file) == name)
                    {
                        return AssetFiles.Load(file);
                    }
                }
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation { isDone = true };
        }
    }

    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, s_Options);
        }

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), s_Options);
        }
    }
}
