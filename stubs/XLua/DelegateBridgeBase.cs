// Stand-in for the xLua runtime (XLua): DelegateBridgeBase, the base of the game's generated
// DelegateBridge, which calls one Lua function (a registry reference) as C# delegates.
using System;

namespace XLua
{
    public class DelegateBridgeBase
    {
        protected LuaEnv luaEnv;
        protected int luaReference;
        protected int errorFuncRef;

        public DelegateBridgeBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
            errorFuncRef = luaenv.errorFuncRef;
        }

        /// <summary>
        /// A delegate of type over the Lua function, or null when there is no bridge for type.
        /// </summary>
        public virtual Delegate GetDelegateByType(Type type)
        {
            return null;
        }
    }
}
