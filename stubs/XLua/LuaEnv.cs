// Stand-in for the xLua runtime (XLua): LuaEnv, the one Lua state the game keeps, and the
// exception a Lua error becomes. The state is Lua 5.4 from the NuGet package KeraLua with the
// standard libraries; print goes to UnityEngine.Debug.Log as "LUA: ...", as in xLua.
using System;
using System.Text;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        /// <summary>
        /// Every call on the state holds this lock.
        /// </summary>
        public readonly object luaEnvLock = new object();
        public IntPtr rawL;
        public ObjectTranslator translator;
        /// <summary>
        /// Registry reference of the message handler that adds Lua's traceback to an error.
        /// </summary>
        public int errorFuncRef;

        private KeraLua.Lua state;
        private static readonly KeraLua.LuaFunction s_Print = Print;

        public LuaEnv()
        {
            state = new KeraLua.Lua(true);
            rawL = state.Handle;
            translator = new ObjectTranslator(this);
            state.PushCFunction(s_Print);
            state.SetGlobal("print");
            LuaAPI.luaL_loadbuffer(rawL, "local msg = ... return debug.traceback(tostring(msg), 2)", "error_func");
            errorFuncRef = LuaAPI.luaL_ref(rawL);
        }

        public IntPtr L
        {
            get
            {
                if (rawL == IntPtr.Zero)
                {
                    throw new InvalidOperationException("this lua env had disposed!");
                }
                return rawL;
            }
        }

        /// <summary>
        /// Runs chunk and returns what it returns, each value read as translator.GetObject reads
        /// it for object. A compile or run error becomes a LuaException.
        /// </summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            lock (luaEnvLock)
            {
                IntPtr L = this.L;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                if (LuaAPI.luaL_loadbuffer(L, chunk, chunkName) != 0 || LuaAPI.lua_pcall(L, 0, LuaAPI.LUA_MULTRET, errFunc) != 0)
                {
                    ThrowExceptionFromError(oldTop);
                }
                object[] results = new object[LuaAPI.lua_gettop(L) - errFunc];
                for (int i = 0; i < results.Length; i++)
                {
                    results[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
                }
                LuaAPI.lua_settop(L, oldTop);
                return results;
            }
        }

        /// <summary>
        /// Takes the error message from the top of the stack, restores the stack to oldTop and
        /// throws it as a LuaException.
        /// </summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            string message = LuaAPI.lua_tostring(rawL, -1) ?? "unknown Lua error";
            LuaAPI.lua_settop(rawL, oldTop);
            throw new LuaException(message);
        }

        public void Dispose()
        {
            lock (luaEnvLock)
            {
                if (state != null)
                {
                    state.Close();
                    state = null;
                    rawL = IntPtr.Zero;
                }
            }
        }

        private static int Print(IntPtr L)
        {
            KeraLua.Lua lua = LuaAPI.State(L);
            StringBuilder line = new StringBuilder("LUA: ");
            int n = lua.GetTop();
            for (int i = 1; i <= n; i++)
            {
                if (i > 1)
                {
                    line.Append('\t');
                }
                line.Append(lua.ToString(i, true));
            }
            UnityEngine.Debug.Log(line.ToString());
            return 0;
        }
    }
}
