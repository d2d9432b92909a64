/*
 * Lets Lua functions be called through typed C# methods. Each method locks the shared Lua
 * environment, pushes the error handler found through errorFuncRef and then the Lua function found
 * through luaReference, and converts its C# arguments onto the Lua stack in parameter order. It
 * then runs a protected call and turns a non-zero status into a C# exception. On success the
 * requested number of results is read from the slots just above the error handler into the return
 * value and any out parameters, and the stack is cut back to its height on entry. Every method
 * relies on luaEnv, its lock, its raw state pointer and its translator, which this partial class
 * shares with the rest of DelegateBridge.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one argument and converts its single result to
        /// SR.Follow.EnumCommondType; the later methods follow the same steps, differing mainly in
        /// what they push, how many results they request and how they convert them.
        /// </summary>
        public SR.Follow.EnumCommondType __Gen_Delegate_Imp473(object p0)
        {
            // Holding luaEnvLock for the whole call stops another thread from pushing onto or
            // popping from the same raw state between the pushes, the protected call and the
            // reads, which would shift every index computed from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler stored under errorFuncRef and returns its stack index;
                // for example, with 5 values on the stack beforehand the handler lands at 6, so
                // errFunc is 6, the function goes to 7 and p0 to 8.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function has to sit directly below the arguments, because lua_pcall finds it
                // nargs slots under the top of the stack.
                LuaAPI.lua_getref(L, luaReference);
                // p0 is typed only as object, so its conversion is left to the translator's
                // PushAny rather than a typed push.
                translator.PushAny(L, p0);
                // Runs the function with 1 argument and 1 expected result, with the handler at
                // errFunc; Lua removes the function and argument and leaves exactly one result at
                // errFunc + 1 (index 7 in the example), padding with nil if nothing was returned
                // and dropping any extras.
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    // Hands over errFunc - 1, the stack height on entry, which is the same level
                    // the success path restores with lua_settop.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                SR.Follow.EnumCommondType ret;
                // The enum result is read with the generic Get into an out local, instead of
                // GetObject and a cast, so it comes back already typed as
                // SR.Follow.EnumCommondType.
                translator.Get<SR.Follow.EnumCommondType>(L, errFunc + 1, out ret);
                // Setting the top to errFunc - 1 removes the result and the error handler together
                // and returns the stack to its entry height (5 in the example); it has to come
                // after the read, because it discards the result slot.
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Same one-argument, one-result call as the method above, but the result is a class type,
        /// so it is taken with GetObject and a C# cast; if GetObject yields null, the cast passes
        /// it through as null.
        /// </summary>
        public FollowComponent __Gen_Delegate_Imp474(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                FollowComponent ret = (FollowComponent)translator.GetObject(L, errFunc + 1, typeof(FollowComponent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns nothing, so lua_pcall is asked for 0 results; after a successful call only the
        /// error handler remains above the entry height, and lua_settop(errFunc - 1) just pops it.
        /// </summary>
        public void __Gen_Delegate_Imp475(object p0, SR.Follow.EnumCommondType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum is boxed to object and given to Push, unlike the object parameter
                // before it, which goes through PushAny.
                translator.Push(L, (object)p1);
                int status = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Takes the same two arguments as the method above but requests one result and casts it to
        /// the SR.Follow.ICommand interface; the cast accepts any object that implements it.
        /// </summary>
        public SR.Follow.ICommand __Gen_Delegate_Imp476(object p0, SR.Follow.EnumCommondType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, (object)p1);
                int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                SR.Follow.ICommand ret = (SR.Follow.ICommand)translator.GetObject(L, errFunc + 1, typeof(SR.Follow.ICommand));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// With a stack height of 2 on entry, errFunc is 3, the function sits at 4 and the three
        /// arguments at 5 to 7; lua_pcall(L, 3, 0, 3) consumes slots 4 to 7, and lua_settop(L, 2)
        /// then removes the handler.
        /// </summary>
        public void __Gen_Delegate_Imp477(object p0, object p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The long goes through the 64-bit push rather than lua_pushnumber, which takes a
                // double; a double holds integers exactly only up to 2^53, so 9007199254740993
                // would otherwise arrive as 9007199254740992.
                LuaAPI.lua_pushint64(L, p2);
                int status = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Four arguments in parameter order: two objects through the translator, the long through
        /// the 64-bit push and the int through xlua_pushinteger. The nargs of 4 given to lua_pcall
        /// must match these pushes, or a wrong slot would be treated as the function.
        /// </summary>
        public void __Gen_Delegate_Imp478(object p0, object p1, long p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushint64(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                int status = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Both long parameters use lua_pushint64 and are pushed p1 then p2, so they reach the Lua
        /// function as its second and third arguments after p0.
        /// </summary>
        public void __Gen_Delegate_Imp479(object p0, long p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                LuaAPI.lua_pushint64(L, p2);
                int status = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One object and one long in, one FollowComponent out; the result index errFunc + 1 does
        /// not depend on the argument count, because lua_pcall replaces the function and all of its
        /// arguments with the results, starting at the function's old slot.
        /// </summary>
        public FollowComponent __Gen_Delegate_Imp480(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                FollowComponent ret = (FollowComponent)translator.GetObject(L, errFunc + 1, typeof(FollowComponent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// The single result is requested by passing the exact closed type Dictionary&lt;int,
        /// FortWarMasterInfo&gt; to GetObject; the cast then succeeds only for null or an instance
        /// of that dictionary type or a subclass of it.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, com.mile.common.message.FortWarMasterInfo> __Gen_Delegate_Imp481(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, com.mile.common.message.FortWarMasterInfo> ret = (System.Collections.Generic.Dictionary<int, com.mile.common.message.FortWarMasterInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, com.mile.common.message.FortWarMasterInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        public float __Gen_Delegate_Imp482(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // lua_tonumber yields a double that is narrowed to float, so precision can be
                // lost: a Lua result of 16777217 comes back as 16777216. Under standard Lua rules
                // a nil or non-numeric result reads as 0.
                float ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Same arguments as the float-returning method above, an object then an int, but the
        /// single result is converted to FortWarMasterInfo through GetObject.
        /// </summary>
        public com.mile.common.message.FortWarMasterInfo __Gen_Delegate_Imp483(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                com.mile.common.message.FortWarMasterInfo ret = (com.mile.common.message.FortWarMasterInfo)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.FortWarMasterInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        public FortressPrototype __Gen_Delegate_Imp484(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // With an empty stack on entry, errFunc is 1, the function and later the result
                // sit at 2, and lua_settop(L, 0) empties the stack again after this read.
                FortressPrototype ret = (FortressPrototype)translator.GetObject(L, errFunc + 1, typeof(FortressPrototype));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// One object in, one SignUpWarGroup out; like every value-returning method here, it
        /// converts the result before lua_settop, never after.
        /// </summary>
        public com.mile.common.message.SignUpWarGroup __Gen_Delegate_Imp485(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                com.mile.common.message.SignUpWarGroup ret = (com.mile.common.message.SignUpWarGroup)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.SignUpWarGroup));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Three arguments and no result; the Color is pushed with the translator's
        /// PushUnityEngineColor rather than the boxed Push used for enums.
        /// </summary>
        public void __Gen_Delegate_Imp486(object p0, object p1, UnityEngine.Color p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineColor(L, p2);
                int status = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        public bool __Gen_Delegate_Imp487(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // lua_toboolean follows Lua truth rules: only nil and false read as false, so a
                // function that returns 0 yields true here. A function that returns nothing yields
                // false, because the missing result is padded with nil.
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// The only argument is an enum, so the translator is still fetched for its boxed Push even
        /// though there is no object parameter and no result.
        /// </summary>
        public void __Gen_Delegate_Imp488(EnumSystemOpen p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, (object)p0);
                int status = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// No translator is fetched, because the int argument and the boolean result are handled
        /// directly by xlua_pushinteger and lua_toboolean.
        /// </summary>
        public bool __Gen_Delegate_Imp489(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        public System.Collections.Generic.Dictionary<int, LevelGiftPrototype> __Gen_Delegate_Imp490()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // No arguments are pushed, so nargs is 0 and the function at errFunc + 1 is
                // replaced by its single result in the same slot.
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, LevelGiftPrototype> ret = (System.Collections.Generic.Dictionary<int, LevelGiftPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, LevelGiftPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Lua's multiple returns fill both the C# return value and the out parameter: the first
        /// result, at errFunc + 1, becomes the OnlineRewardPrototype, and the second, at errFunc +
        /// 2, becomes p0.
        /// </summary>
        public OnlineRewardPrototype __Gen_Delegate_Imp491(out int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 2, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // p0 is read before the return value; both reads must happen before lua_settop,
                // which discards the two result slots together. If lua_pcall fails, the exception
                // leaves p0 unassigned, which C# allows for out parameters when a method throws.
                p0 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                OnlineRewardPrototype ret = (OnlineRewardPrototype)translator.GetObject(L, errFunc + 1, typeof(OnlineRewardPrototype));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Same zero-argument call as the method above, but only one result is requested, so
        /// lua_pcall drops any second value the Lua function returns.
        /// </summary>
        public OnlineRewardPrototype __Gen_Delegate_Imp492()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                OnlineRewardPrototype ret = (OnlineRewardPrototype)translator.GetObject(L, errFunc + 1, typeof(OnlineRewardPrototype));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Zero-argument call whose single result is requested as Dictionary&lt;int,
        /// OnlineRewardPrototype&gt;; with a stack height of 4 on entry, errFunc is 5 and the
        /// result is read from 6.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, OnlineRewardPrototype> __Gen_Delegate_Imp493()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, OnlineRewardPrototype> ret = (System.Collections.Generic.Dictionary<int, OnlineRewardPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, OnlineRewardPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// One object in, one CumulativeLoginPrototype out, through GetObject and a reference cast.
        /// </summary>
        public CumulativeLoginPrototype __Gen_Delegate_Imp494(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                CumulativeLoginPrototype ret = (CumulativeLoginPrototype)translator.GetObject(L, errFunc + 1, typeof(CumulativeLoginPrototype));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// No arguments and one result typed as Dictionary&lt;int, CumulativeLoginPrototype&gt;;
        /// the same zero-argument shape recurs in several methods here, differing only in the type
        /// passed to GetObject.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, CumulativeLoginPrototype> __Gen_Delegate_Imp495()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, CumulativeLoginPrototype> ret = (System.Collections.Generic.Dictionary<int, CumulativeLoginPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, CumulativeLoginPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Requests three results: the first, at errFunc + 1, is the bool return, the second, at
        /// errFunc + 2, is the EnumSystemOpen out value, and the third, at errFunc + 3, is the int
        /// out value. With errFunc at 3, for example, the results occupy 4, 5 and 6, and
        /// lua_settop(L, 2) clears all three along with the handler.
        /// </summary>
        public bool __Gen_Delegate_Imp496(object p0, out EnumSystemOpen p1, out int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 3, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The reads use absolute indexes, so reading the out values before the first
                // result does not change which slot each value comes from.
                translator.Get<EnumSystemOpen>(L, errFunc + 2, out p1);
                p2 = LuaAPI.xlua_tointeger(L, errFunc + 3);
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Zero-argument call returning Dictionary&lt;int, RewardRecoveryPrototype&gt;; no object
        /// is pushed, yet the translator is still fetched because the result conversion needs it.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, RewardRecoveryPrototype> __Gen_Delegate_Imp497()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, RewardRecoveryPrototype> ret = (System.Collections.Generic.Dictionary<int, RewardRecoveryPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, RewardRecoveryPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Void in C#, but it asks Lua for two results, which become the two out GameReward values
        /// in order: the first result goes to p0 and the second to p1. If the Lua function returns
        /// only one value, the second slot holds nil when GetObject reads it.
        /// </summary>
        public void __Gen_Delegate_Imp498(out GameReward p0, out GameReward p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 2, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                p0 = (GameReward)translator.GetObject(L, errFunc + 1, typeof(GameReward));
                p1 = (GameReward)translator.GetObject(L, errFunc + 2, typeof(GameReward));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        public long __Gen_Delegate_Imp499(object p0, int p1, int p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // The float is widened to double for lua_pushnumber without any loss, and the
                // single result is read back as a 64-bit integer with lua_toint64.
                LuaAPI.lua_pushnumber(L, p3);
                int status = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                long ret = LuaAPI.lua_toint64(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// The two ints go first, then the object, then the enum boxed for Push; with four
        /// arguments and no result, a successful lua_pcall(L, 4, 0, errFunc) leaves only the
        /// handler above the entry height.
        /// </summary>
        public void __Gen_Delegate_Imp500(int p0, int p1, object p2, EnumRecoveryType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, (object)p3);
                int status = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// With a stack height of 1 on entry, the handler sits at 2, the function at 3 and p0 at 4,
        /// and the GiftModule result replaces the function at 3.
        /// </summary>
        public GiftModule __Gen_Delegate_Imp501(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                GiftModule ret = (GiftModule)translator.GetObject(L, errFunc + 1, typeof(GiftModule));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Zero-argument call returning Dictionary&lt;int, CumulativeRegisterPrototype&gt;; as with
        /// the other dictionary returns, the cast fails for any runtime type other than that
        /// dictionary or a subclass of it.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, CumulativeRegisterPrototype> __Gen_Delegate_Imp502()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, CumulativeRegisterPrototype> ret = (System.Collections.Generic.Dictionary<int, CumulativeRegisterPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, CumulativeRegisterPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Zero arguments and one result cast to Dictionary&lt;int, RegisterPrototype&gt;; it has
        /// the same shape as the method above apart from that type.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, RegisterPrototype> __Gen_Delegate_Imp503()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.Dictionary<int, RegisterPrototype> ret = (System.Collections.Generic.Dictionary<int, RegisterPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, RegisterPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// The one result is requested as a whole List&lt;EnumSystemOpen&gt;, so converting its
        /// elements is left to GetObject, rather than using the generic Get that single enum
        /// results use.
        /// </summary>
        public System.Collections.Generic.List<EnumSystemOpen> __Gen_Delegate_Imp504()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.List<EnumSystemOpen> ret = (System.Collections.Generic.List<EnumSystemOpen>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<EnumSystemOpen>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two ints in and one int out, with no translator; for example, an entry height of 0 gives
        /// errFunc 1, the function at 2 and the arguments at 3 and 4, and the result is read from 2
        /// with xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp505(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                int ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Object and int in, one GetRewardMsg out, through GetObject and a cast.
        /// </summary>
        public com.mile.common.message.GetRewardMsg __Gen_Delegate_Imp506(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                com.mile.common.message.GetRewardMsg ret = (com.mile.common.message.GetRewardMsg)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.GetRewardMsg));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// One object in, one List&lt;ReturnRewardPrototype&gt; out; the list is read from errFunc
        /// + 1 before lua_settop discards that slot, and the C# reference held in ret is what is
        /// returned.
        /// </summary>
        public System.Collections.Generic.List<ReturnRewardPrototype> __Gen_Delegate_Imp507(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (status != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.List<ReturnRewardPrototype> ret = (System.Collections.Generic.List<ReturnRewardPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ReturnRewardPrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }
    }
}
