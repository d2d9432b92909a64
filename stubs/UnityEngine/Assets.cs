// Stand-in for the Unity engine: assets, asset bundles, Resources, Instantiate and JsonUtility
// (see Object.cs). An asset bundle is a folder named like the bundle, one file per asset, the
// asset's name being the file name without its extension: .prefab files are views (one line per
// object, "path: Component, Component(field=value; field=value)", "." for the root; a field of a
// GameObject or component type takes "@path" for that object of the view, or its component, which
// an earlier line must have added; an array of them "@path,@path"), .png/.jpg are textures,
// .ogg/.wav are audio clips, .mat files are materials, anything else is a TextAsset.
// Resources.Load reads the Resources folder under Application.dataPath the same way. Instantiate
// copies a GameObject the way Unity does (serialized fields copied, Awake/OnEnable once the copy
// is whole).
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
        /// <summary>
        /// In seconds; the placeholder clip files are blank, so every clip lasts one second.
        /// </summary>
        public float length { get; set; } = 1f;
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
                    // Any image gives a 1 by 1 texture here, whatever its pixels and size, where
                    // Unity loads the image at its own width and height.
                    asset = new Texture2D(1, 1);
                    break;
                case ".ogg":
                case ".wav":
                    asset = new AudioClip();
                    break;
                case ".mat":
                    asset = new Material();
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
                foreach (string component in SplitTopLevel(line.Substring(colon + 1), ','))
                {
                    string spec = component.Trim();
                    int open = spec.IndexOf('(');
                    string typeName = (open < 0 ? spec : spec.Substring(0, open)).Trim();
                    if (typeName.Length > 0)
                    {
                        Type type = FindType(typeName);
                        if (type == null)
                        {
                            Debug.LogError("prefab " + name + ": no component type " + typeName);
                            continue;
                        }
                        Component added = go.GetComponent(type) ?? go.AddComponent(type);
                        if (open >= 0)
                        {
                            SetFields(added, spec.Substring(open + 1, spec.LastIndexOf(')') - open - 1), root);
                        }
                    }
                }
            }
            return root;
        }

        private static IEnumerable<string> SplitTopLevel(string text, char separator)
        {
            int depth = 0;
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '(')
                {
                    depth++;
                }
                else if (text[i] == ')')
                {
                    depth--;
                }
                else if (text[i] == separator && depth == 0)
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return text.Substring(start);
        }

        /// <summary>
        /// Sets the component's serialized values from "field=value; field=value" (numbers,
        /// text, true/false, enum names, "x,y,z" vectors, lists, arrays and plain classes as JSON;
        /// an asset field takes the asset's name).
        /// </summary>
        private static void SetFields(Component component, string assignments, GameObject root)
        {
            foreach (string assignment in assignments.Split(';'))
            {
                int equals = assignment.IndexOf('=');
                if (equals < 0)
                {
                    continue;
                }
                string field = assignment.Substring(0, equals).Trim();
                string text = assignment.Substring(equals + 1).Trim();
                for (Type type = component.GetType(); type != null; type = type.BaseType)
                {
                    const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
                    System.Reflection.FieldInfo fieldInfo = type.GetField(field, flags);
                    if (fieldInfo != null)
                    {
                        fieldInfo.SetValue(component, text.StartsWith("@") ? Reference(root, text.Substring(1), fieldInfo.FieldType) : Convert(text, fieldInfo.FieldType));
                        break;
                    }
                    System.Reflection.PropertyInfo property = type.GetProperty(field, flags);
                    if (property != null && property.CanWrite)
                    {
                        property.SetValue(component, Convert(text, property.PropertyType));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The view's object at path ("." for the root), or its component of the field's type;
        /// for an array field, one such per path of "@a,@b".
        /// </summary>
        private static object Reference(GameObject root, string path, Type type)
        {
            if (type.IsArray)
            {
                string[] paths = path.Split(',');
                Array array = Array.CreateInstance(type.GetElementType(), paths.Length);
                for (int i = 0; i < paths.Length; i++)
                {
                    array.SetValue(Reference(root, paths[i].Trim().TrimStart('@'), type.GetElementType()), i);
                }
                return array;
            }
            GameObject target = path == "." ? root : Child(root, path);
            return type == typeof(GameObject) ? (object)target : target.GetComponent(type);
        }

        private static readonly JsonSerializerOptions s_ViewValueOptions = new JsonSerializerOptions { IncludeFields = true, Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() } };

        private static object Convert(string text, Type type)
        {
            if (type == typeof(string))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (type == typeof(Vector3))
            {
                string[] parts = text.Split(',');
                return new Vector3(float.Parse(parts[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture), parts.Length > 2 ? float.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture) : 0f);
            }
            if (text.StartsWith("[") || text.StartsWith("{"))
            {
                // A list, array or plain class value written as JSON (enums by name).
                return JsonSerializer.Deserialize(text, type, s_ViewValueOptions);
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                // An asset field in a view gets a fresh empty object that carries only the written
                // name, never the asset of that name that a Unity prefab would point at. Each such
                // field gets an object of its own.
                Object asset = type.IsAssignableFrom(typeof(Texture2D)) ? new Texture2D(1, 1) : (Object)Activator.CreateInstance(type, true);
                asset.name = text;
                return asset;
            }
            return System.Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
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
        /// A scene copy of original and its children, not yet woken: the same components, with
        /// the values of their serialized fields (public or [SerializeField], of the kinds Unity
        /// saves) copied, and references into original's hierarchy pointed at the copy's
        /// counterparts. map receives each original object and component with its copy.
        /// </summary>
        public static GameObject Clone(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = CopyTree(original, parent, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component c && !(c is Transform))
                {
                    CopyFields(c, pair.Value, c.GetType(), map, 0);
                }
            }
            return copy;
        }

        private static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(original.name, false);
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.SetParent(parent);
            copy.SetActiveQuiet(original.activeSelf);
            copy.layer = original.layer;
            copy.tag = original.tag;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component c in original.Components)
            {
                if (!(c is Transform))
                {
                    // A component that a RequireComponent attribute already added is taken as is.
                    Component added = copy.Components.Find(x => x.GetType() == c.GetType() && !map.ContainsValue(x));
                    map[c] = added ?? copy.AddComponentAsleep(c.GetType());
                }
            }
            foreach (Transform child in original.transform)
            {
                CopyTree(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        /// <summary>
        /// Awake and OnEnable for every behaviour of a new copy that is active, parents first.
        /// </summary>
        public static void Wake(GameObject copy)
        {
            foreach (MonoBehaviour b in copy.GetComponentsInChildren<MonoBehaviour>(true))
            {
                b.Awaken();
            }
        }

        private static void CopyFields(object from, object to, Type type, Dictionary<Object, Object> map, int depth)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo f in t.GetFields(flags))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
                    {
                        continue;
                    }
                    object value;
                    if (TryCopyValue(f.GetValue(from), f.FieldType, map, depth, out value))
                    {
                        f.SetValue(to, value);
                    }
                }
            }
        }

        /// <summary>
        /// The copy of a serialized value of type type, or false for a kind Unity does not save.
        /// </summary>
        private static bool TryCopyValue(object value, Type type, Dictionary<Object, Object> map, int depth, out object copy)
        {
            copy = null;
            if (type.IsValueType || type == typeof(string))
            {
                copy = value;
                return true;
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                Object mapped;
                copy = value is Object o && map.TryGetValue(o, out mapped) ? mapped : value;
                return true;
            }
            if (depth > 7 || typeof(Delegate).IsAssignableFrom(type))
            {
                return false;
            }
            if (type.IsArray && type.GetArrayRank() == 1)
            {
                Type element = type.GetElementType();
                if (value == null)
                {
                    copy = Array.CreateInstance(element, 0);
                    return true;
                }
                Array source = (Array)value;
                Array array = Array.CreateInstance(element, source.Length);
                for (int i = 0; i < source.Length; i++)
                {
                    object item;
                    if (!TryCopyValue(source.GetValue(i), element, map, depth + 1, out item))
                    {
                        return false;
                    }
                    array.SetValue(item, i);
                }
                copy = array;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type element = type.GetGenericArguments()[0];
                System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(type);
                if (value != null)
                {
                    foreach (object entry in (System.Collections.IList)value)
                    {
                        object item;
                        if (!TryCopyValue(entry, element, map, depth + 1, out item))
                        {
                            return false;
                        }
                        list.Add(item);
                    }
                }
                copy = list;
                return true;
            }
            // A [Serializable] class of the game's own (not a .NET one such as a Dictionary).
            if (type.IsClass && !type.IsAbstract && type.Assembly != typeof(object).Assembly && type.IsDefined(typeof(SerializableAttribute), false) && type.GetConstructor(Type.EmptyTypes) != null)
            {
                // A null field of such a class stays null in the copy here. Unity's serializer
                // never keeps a custom serializable class null, so in Unity the copy gets a new
                // instance.
                if (value == null)
                {
                    return true;
                }
                copy = Activator.CreateInstance(type);
                CopyFields(value, copy, type, map, depth + 1);
                return true;
            }
            return false;
        }
    }

    public partial class Object
    {
        public static Object Instantiate(Object original)
        {
            return Instantiate(original, null);
        }

        /// <summary>
        /// Copies a GameObject (or a component's whole object, answering the copy's component)
        /// under parent, named "name(Clone)"; once the whole copy is built, its behaviours get Awake
        /// and OnEnable where active. Other objects are answered as they are.
        /// </summary>
        public static Object Instantiate(Object original, Transform parent)
        {
            return Instantiate(original, parent, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Instantiate(original, null, copy =>
            {
                copy.transform.position = position;
                copy.transform.rotation = rotation;
            });
        }

        private static Object Instantiate(Object original, Transform parent, Action<GameObject> place)
        {
            GameObject go = original as GameObject ?? (original is Component c ? c.gameObject : null);
            if (go == null)
            {
                // Unity would clone such an object, a ScriptableObject or a Material for example.
                // Here the caller gets the original itself, so changing the result changes the
                // asset too.
                return original;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = AssetFiles.Clone(go, parent, map);
            copy.name = go.name + "(Clone)";
            if (place != null)
            {
                place(copy);
            }
            AssetFiles.Wake(copy);
            return map[original];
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
            // Names here are the bare file names, without extension and in their own case, while
            // Unity lists full lowercase asset paths with extensions.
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
                        // Each call reads the file again and builds a new object, where Unity
                        // hands back the same loaded asset on later calls.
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
            // Nothing is freed here and the operation is done at once, where Unity unloads the
            // assets nothing references.
            return new AsyncOperation { isDone = true };
        }
    }

    public static class JsonUtility
    {
        /// <summary>
        /// With IncludeFields, System.Text.Json reads and writes public fields and public
        /// properties but skips private [SerializeField] fields. Unity's JsonUtility takes public
        /// and [SerializeField] fields and no properties.
        /// </summary>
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
