// Stand-in for the xLua runtime (XLua): its native Lua API, XLua.LuaDLL.Lua. Only the calls the
// delegate bridge and the stand-in runtime make, each on Lua 5.4's C API through the NuGet package
// KeraLua, which ships the native liblua54.
using System;
using System.Text;

namespace XLua.LuaDLL
{
    public static class Lua
    {
        public const int LUA_MULTRET = -1;

        /// <summary>
        /// The KeraLua view of a state (for the state a LuaEnv made, that same object), with
        /// strings in UTF-8.
        /// </summary>
        internal static KeraLua.Lua State(IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            if (lua.Encoding != Encoding.UTF8)
            {
                lua.Encoding = Encoding.UTF8;
            }
            return lua;
        }

        public static int lua_gettop(IntPtr L)
        {
            return State(L).GetTop();
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            State(L).SetTop(newTop);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return (int)State(L).PCall(nArgs, nResults, errfunc);
        }

        /// <summary>
        /// Pushes LUA_REGISTRYINDEX[reference].
        /// </summary>
        public static void lua_getref(IntPtr L, int reference)
        {
            State(L).RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        /// <summary>
        /// Pops the top value into the registry and returns its reference.
        /// </summary>
        public static int luaL_ref(IntPtr L)
        {
            return State(L).Ref(KeraLua.LuaRegistry.Index);
        }

        /// <summary>
        /// Pushes the error handler kept at the reference and returns its stack index.
        /// </summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            lua_getref(L, reference);
            return lua_gettop(L);
        }

        /// <summary>
        /// Compiles chunk and pushes it as a function (0), or pushes the error message.
        /// </summary>
        public static int luaL_loadbuffer(IntPtr L, string chunk, string chunkName)
        {
            return (int)State(L).LoadString(chunk, chunkName);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            State(L).PushBoolean(value);
        }

        public static void lua_pushnumber(IntPtr L, double value)
        {
            State(L).PushNumber(value);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            State(L).PushInteger(value);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            State(L).PushInteger(value);
        }

        /// <summary>
        /// A null string goes to Lua as nil.
        /// </summary>
        public static void lua_pushstring(IntPtr L, string value)
        {
            if (value == null)
            {
                State(L).PushNil();
            }
            else
            {
                State(L).PushString(value);
            }
        }

        /// <summary>
        /// The bytes go to Lua as a string, zero bytes included; null goes as nil.
        /// </summary>
        public static void lua_pushstring(IntPtr L, byte[] value)
        {
            if (value == null)
            {
                State(L).PushNil();
            }
            else
            {
                State(L).PushBuffer(value);
            }
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return State(L).ToBoolean(index);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return State(L).ToNumber(index);
        }

        public static long lua_toint64(IntPtr L, int index)
        {
            return State(L).ToInteger(index);
        }

        public static int xlua_tointeger(IntPtr L, int index)
        {
            return (int)State(L).ToInteger(index);
        }

        /// <summary>
        /// The bytes of a string (or of a number's string form); null for any other value.
        /// </summary>
        public static byte[] lua_tobytes(IntPtr L, int index)
        {
            KeraLua.Lua lua = State(L);
            return lua.IsStringOrNumber(index) ? lua.ToBuffer(index, false) : null;
        }

        /// <summary>
        /// A string, or a number in its string form; null for any other value.
        /// </summary>
        public static string lua_tostring(IntPtr L, int index)
        {
            KeraLua.Lua lua = State(L);
            return lua.IsStringOrNumber(index) ? lua.ToString(index, false) : null;
        }
    }
}
