// Stand-in for the xLua runtime (XLua): ObjectTranslator, which moves values between C# and Lua.
// nil, booleans, numbers and strings travel as themselves (an enum as its number); Vector2,
// Vector3 and Color as tables {x, y}, {x, y, z} and {r, g, b, a}; any other C# object (Quaternion
// too, which the engine stand-in keeps as Euler angles) as a full userdata holding a handle, which
// comes back as the very same object (the same object is the same userdata while Lua holds it). A
// Lua function read as a delegate type becomes a delegate from XLua.DelegateBridge.GetDelegateByType.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class ObjectTranslator
    {
        private const string ObjectMetaTable = "xlua_csobject";

        private static readonly List<ObjectTranslator> s_Translators = new List<ObjectTranslator>();
        private static readonly KeraLua.LuaFunction s_Collect = Collect;
        private static readonly KeraLua.LuaFunction s_ToString = Describe;
        private static Type s_BridgeType;

        private readonly LuaEnv luaEnv;
        private readonly int id;
        private readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        private readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private int nextHandle = 1;
        /// <summary>
        /// Registry reference of a table handle -> userdata with weak values.
        /// </summary>
        private readonly int cacheRef;

        public ObjectTranslator(LuaEnv luaEnv)
        {
            this.luaEnv = luaEnv;
            lock (s_Translators)
            {
                id = s_Translators.Count;
                s_Translators.Add(this);
            }
            KeraLua.Lua lua = LuaAPI.State(luaEnv.rawL);
            lua.NewMetaTable(ObjectMetaTable);
            lua.PushInteger(id);
            lua.PushCClosure(s_Collect, 1);
            lua.SetField(-2, "__gc");
            lua.PushInteger(id);
            lua.PushCClosure(s_ToString, 1);
            lua.SetField(-2, "__tostring");
            lua.Pop(1);
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            cacheRef = LuaAPI.luaL_ref(luaEnv.rawL);
        }

        public void Push(IntPtr L, object o)
        {
            KeraLua.Lua lua = LuaAPI.State(L);
            if (o == null)
            {
                lua.PushNil();
            }
            else if (o is bool)
            {
                lua.PushBoolean((bool)o);
            }
            else if (o is string)
            {
                lua.PushString((string)o);
            }
            else if (o is Enum)
            {
                lua.PushInteger(Convert.ToInt64(o));
            }
            else if (o is float || o is double || o is decimal)
            {
                lua.PushNumber(Convert.ToDouble(o));
            }
            else if (o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint || o is long || o is char)
            {
                lua.PushInteger(Convert.ToInt64(o));
            }
            else if (o is ulong)
            {
                lua.PushInteger(unchecked((long)(ulong)o));
            }
            else if (o is Vector2)
            {
                PushFields(lua, "x", ((Vector2)o).x, "y", ((Vector2)o).y);
            }
            else if (o is Vector3)
            {
                PushUnityEngineVector3(L, (Vector3)o);
            }
            else if (o is Color)
            {
                PushUnityEngineColor(L, (Color)o);
            }
            else
            {
                PushObject(lua, o);
            }
        }

        public void PushAny(IntPtr L, object o)
        {
            Push(L, o);
        }

        public void PushByType<T>(IntPtr L, T v)
        {
            Push(L, v);
        }

        public void PushUnityEngineVector3(IntPtr L, Vector3 v)
        {
            PushFields(LuaAPI.State(L), "x", v.x, "y", v.y, "z", v.z);
        }

        public void PushUnityEngineQuaternion(IntPtr L, Quaternion q)
        {
            PushObject(LuaAPI.State(L), q);
        }

        public void PushUnityEngineColor(IntPtr L, Color c)
        {
            PushFields(LuaAPI.State(L), "r", c.r, "g", c.g, "b", c.b, "a", c.a);
        }

        /// <summary>
        /// The value at index as type: nil gives null; a number converts to the numeric or enum
        /// type asked for (for object: long if it is an integer, else double); a handle gives its
        /// object; a table gives Vector2, Vector3 or Color; a function gives a delegate when type
        /// is a delegate type. Values with no C# form give null for object and throw
        /// InvalidCastException for any other type.
        /// </summary>
        public object GetObject(IntPtr L, int index, Type type)
        {
            KeraLua.Lua lua = LuaAPI.State(L);
            object value = null;
            switch (lua.Type(index))
            {
                case KeraLua.LuaType.None:
                case KeraLua.LuaType.Nil:
                    return null;
                case KeraLua.LuaType.Boolean:
                    value = lua.ToBoolean(index);
                    break;
                case KeraLua.LuaType.Number:
                    value = lua.IsInteger(index) ? (object)lua.ToInteger(index) : lua.ToNumber(index);
                    if (type.IsEnum)
                    {
                        return Enum.ToObject(type, Convert.ToInt64(value));
                    }
                    if (type != typeof(object) && Type.GetTypeCode(type) >= TypeCode.Char && Type.GetTypeCode(type) <= TypeCode.Decimal)
                    {
                        return Convert.ChangeType(value, type);
                    }
                    break;
                case KeraLua.LuaType.String:
                    value = lua.ToString(index, false);
                    break;
                case KeraLua.LuaType.UserData:
                    value = ToObject(lua, index);
                    break;
                case KeraLua.LuaType.Table:
                    if (type == typeof(Vector2))
                    {
                        return new Vector2(Field(lua, index, "x"), Field(lua, index, "y"));
                    }
                    if (type == typeof(Vector3))
                    {
                        return new Vector3(Field(lua, index, "x"), Field(lua, index, "y"), Field(lua, index, "z"));
                    }
                    if (type == typeof(Color))
                    {
                        return new Color(Field(lua, index, "r"), Field(lua, index, "g"), Field(lua, index, "b"), Field(lua, index, "a"));
                    }
                    break;
                case KeraLua.LuaType.Function:
                    if (typeof(Delegate).IsAssignableFrom(type))
                    {
                        return MakeDelegate(L, index, type);
                    }
                    break;
            }
            if (value != null && type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(object))
            {
                return null;
            }
            throw new InvalidCastException("Lua " + lua.TypeName(index) + " cannot be read as " + type.FullName);
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return (T)GetObject(L, index, typeof(T));
        }

        private void PushObject(KeraLua.Lua lua, object o)
        {
            int handle;
            lua.RawGetInteger(KeraLua.LuaRegistry.Index, cacheRef);
            if (handles.TryGetValue(o, out handle))
            {
                if (lua.RawGetInteger(-1, handle) == KeraLua.LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            // The object is new to Lua, or its last userdata is being collected: a new handle, so
            // that the old userdata's __gc frees only its own.
            handle = nextHandle++;
            objects[handle] = o;
            handles[o] = handle;
            Marshal.WriteInt32(lua.NewUserData(sizeof(int)), handle);
            lua.SetMetaTable(ObjectMetaTable);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, handle);
            lua.Remove(-2);
        }

        private object ToObject(KeraLua.Lua lua, int index)
        {
            IntPtr block = lua.TestUserData(index, ObjectMetaTable);
            object o;
            if (block != IntPtr.Zero && objects.TryGetValue(Marshal.ReadInt32(block), out o))
            {
                return o;
            }
            return null;
        }

        private static void PushFields(KeraLua.Lua lua, params object[] namesAndValues)
        {
            lua.CreateTable(0, namesAndValues.Length / 2);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                lua.PushNumber((float)namesAndValues[i + 1]);
                lua.SetField(-2, (string)namesAndValues[i]);
            }
        }

        private static float Field(KeraLua.Lua lua, int index, string name)
        {
            lua.GetField(index, name);
            float value = (float)lua.ToNumber(-1);
            lua.Pop(1);
            return value;
        }

        /// <summary>
        /// A delegate of type over the Lua function at index, from XLua.DelegateBridge (the
        /// game's generated bridge class).
        /// </summary>
        private Delegate MakeDelegate(IntPtr L, int index, Type type)
        {
            if (s_BridgeType == null)
            {
                foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type bridge = assembly.GetType("XLua.DelegateBridge");
                    if (bridge != null && typeof(DelegateBridgeBase).IsAssignableFrom(bridge))
                    {
                        s_BridgeType = bridge;
                        break;
                    }
                }
            }
            LuaAPI.State(L).PushCopy(index);
            int reference = LuaAPI.luaL_ref(L);
            DelegateBridgeBase bridgeBase = s_BridgeType == null ? null
                : (DelegateBridgeBase)Activator.CreateInstance(s_BridgeType, reference, luaEnv);
            Delegate d = bridgeBase == null ? null : bridgeBase.GetDelegateByType(type);
            if (d == null)
            {
                throw new InvalidCastException("no bridge from a Lua function to " + type.FullName);
            }
            return d;
        }

        private static ObjectTranslator Owner(KeraLua.Lua lua)
        {
            lock (s_Translators)
            {
                return s_Translators[(int)lua.ToInteger(KeraLua.Lua.UpValueIndex(1))];
            }
        }

        /// <summary>
        /// __gc of a handle userdata: forgets the handle.
        /// </summary>
        private static int Collect(IntPtr L)
        {
            KeraLua.Lua lua = LuaAPI.State(L);
            ObjectTranslator translator = Owner(lua);
            IntPtr block = lua.ToUserData(1);
            int handle = Marshal.ReadInt32(block);
            object o;
            if (translator.objects.TryGetValue(handle, out o))
            {
                translator.objects.Remove(handle);
                int current;
                if (translator.handles.TryGetValue(o, out current) && current == handle)
                {
                    translator.handles.Remove(o);
                }
            }
            return 0;
        }

        private static int Describe(IntPtr L)
        {
            KeraLua.Lua lua = LuaAPI.State(L);
            object o = Owner(lua).ToObject(lua, 1);
            lua.PushString(o == null ? "null" : o.ToString());
            return 1;
        }
    }
}
