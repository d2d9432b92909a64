/*
 * Forwards calls made through typed C# signatures to one Lua function referenced by luaReference,
 * converting the arguments into Lua values and the result back into C#. Every method takes
 * luaEnv.luaEnvLock for the whole call and pushes the error handler, then the function, then its
 * arguments in parameter order before running lua_pcall. A nonzero status is handed to
 * luaEnv.ThrowExceptionFromError. Otherwise the single result, if the signature has one, is read
 * just above the handler and converted to the return type. Each method ends by cutting the stack
 * back to its height before the call, so the shared Lua stack is left as it was found.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MelreBex.Common.Load;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with _self, url, three flags, three callbacks, priority and
        /// resType, then each element of args as its own trailing argument, and returns the one Lua
        /// result as a Loader.
        /// </summary>
        public Loader __Gen_Delegate_Imp1445(object _self, object url, bool isAsync, bool isHash, bool isVersion, object completeFunc1, object completeFunc2, object completeFunc3, int priority, MelreBex.Common.Load.EResType resType, object[] args)
        {
            // The lock is held from the first push to the final settop. rawL belongs to luaEnv
            // rather than to this bridge, so another caller taking luaEnvLock could otherwise
            // interleave its pushes on the same stack and shift argument positions.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                // errFunc is the stack index of the error handler just pushed, and every later
                // index is relative to it. Example: with 4 values already on the stack, errFunc is
                // 5 and the function lands at 6. After the call the result replaces the function
                // at 6, which is errFunc + 1.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                // The function has to go on before its arguments, because lua_pcall expects it
                // directly below the argument block.
                LuaAPI.lua_getref(L, luaReference);
				// _self is pushed first, so the Lua function receives the instance as its first
				// parameter, ahead of the declared C# parameters.
				translator.PushAny(L, _self);
				translator.PushAny(L, url);
                // The flags arrive in Lua as real booleans, not numbers, so the Lua side tests
                // them as true or false.
                LuaAPI.lua_pushboolean(L, isAsync);
                LuaAPI.lua_pushboolean(L, isHash);
                LuaAPI.lua_pushboolean(L, isVersion);
				translator.PushAny(L, completeFunc1);
				translator.PushAny(L, completeFunc2);
				translator.PushAny(L, completeFunc3);
                // priority is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, priority);
                // resType goes through the typed Push overload instead of PushAny. Every enum
                // parameter in these methods is sent this way.
                translator.Push(L, resType);
                // A null args array pushes nothing and adds zero to the count below, so the Lua
                // function simply sees no trailing arguments.
                if (args != null)
                {
                    for (int __gen_i = 0; __gen_i < args.Length; __gen_i++)
                    {
                        // Each element becomes a separate Lua argument rather than one table. The
                        // loop must push exactly args.Length values to match the count added at
                        // the pcall.
                        translator.PushAny(L, args[__gen_i]);
                    }
                }
                
                // The count is the 10 fixed values (_self through resType) plus args.Length, so
                // with 3 extra args Lua receives 13. One result is requested: a function returning
                // nothing still yields nil at errFunc + 1, and any extra results are dropped.
                int __gen_error = LuaAPI.lua_pcall(L, 10 + (args == null ? 0 : args.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result sits at errFunc + 1, where the function was. GetObject converts it
                // toward Loader, and the cast then enforces that type.
                MelreBex.Common.Load.Loader __gen_ret = (MelreBex.Common.Load.Loader)translator.GetObject(L, errFunc + 1, typeof(MelreBex.Common.Load.Loader));
                // Dropping to errFunc - 1 removes the handler and the result together. The
                // converted value has already been taken, so nothing on the stack is needed
                // afterwards.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Same call shape as the url variant above, with abb in place of url. abb is pushed
        /// through the typed Push rather than PushAny, and the count is again 10 fixed arguments
        /// plus args.Length.
        /// </summary>
        public Loader __Gen_Delegate_Imp1446(object _self, AssetBundleBatch abb, bool isAsync, bool isHash, bool isVersion, object completeFunc1, object completeFunc2, object completeFunc3, int priority, MelreBex.Common.Load.EResType resType, object[] args)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _self);
				translator.Push(L, abb);
                LuaAPI.lua_pushboolean(L, isAsync);
                LuaAPI.lua_pushboolean(L, isHash);
                LuaAPI.lua_pushboolean(L, isVersion);
				translator.PushAny(L, completeFunc1);
				translator.PushAny(L, completeFunc2);
				translator.PushAny(L, completeFunc3);
                LuaAPI.xlua_pushinteger(L, priority);
                translator.Push(L, resType);
                if (args != null)
                {
                    for (int __gen_i = 0; __gen_i < args.Length; __gen_i++)
                    {
                        translator.PushAny(L, args[__gen_i]);
                    }
                }
                
                int __gen_error = LuaAPI.lua_pcall(L, 10 + (args == null ? 0 : args.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MelreBex.Common.Load.Loader __gen_ret = (MelreBex.Common.Load.Loader)translator.GetObject(L, errFunc + 1, typeof(MelreBex.Common.Load.Loader));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Nine fixed arguments, because only two callbacks are pushed, so an args array of 2 makes
        /// 11 Lua arguments. The result is converted to LoaderBatch.
        /// </summary>
        public LoaderBatch __Gen_Delegate_Imp1447(object _self, object url, bool isAsync, bool isHash, bool isVersion, object completeFunc1, object completeFunc2, int priority, MelreBex.Common.Load.EResType resType, object[] args)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _self);
				translator.PushAny(L, url);
                LuaAPI.lua_pushboolean(L, isAsync);
                LuaAPI.lua_pushboolean(L, isHash);
                LuaAPI.lua_pushboolean(L, isVersion);
				translator.PushAny(L, completeFunc1);
				translator.PushAny(L, completeFunc2);
                LuaAPI.xlua_pushinteger(L, priority);
                translator.Push(L, resType);
                if (args != null)
                {
                    for (int __gen_i = 0; __gen_i < args.Length; __gen_i++)
                    {
                        translator.PushAny(L, args[__gen_i]);
                    }
                }
                
                // The 9 must match the fixed pushes above. If a parameter is added or removed
                // without changing it, lua_pcall takes the wrong slice of the stack as the
                // function and its arguments.
                int __gen_error = LuaAPI.lua_pcall(L, 9 + (args == null ? 0 : args.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MelreBex.Common.Load.LoaderBatch __gen_ret = (MelreBex.Common.Load.LoaderBatch)translator.GetObject(L, errFunc + 1, typeof(MelreBex.Common.Load.LoaderBatch));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Passes only _self, which is the 1 in the pcall count, and returns the Lua result as a
        /// Loader.
        /// </summary>
        public Loader __Gen_Delegate_Imp1448(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MelreBex.Common.Load.Loader __gen_ret = (MelreBex.Common.Load.Loader)translator.GetObject(L, errFunc + 1, typeof(MelreBex.Common.Load.Loader));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Two arguments, _self and loaderType, are both pushed by runtime type through PushAny.
        /// The result is read back as a Loader.
        /// </summary>
        public Loader __Gen_Delegate_Imp1449(object _self, object loaderType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, loaderType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MelreBex.Common.Load.Loader __gen_ret = (MelreBex.Common.Load.Loader)translator.GetObject(L, errFunc + 1, typeof(MelreBex.Common.Load.Loader));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Converts the single Lua result through GetObject with the List of Loader type, then
        /// casts it to that list.
        /// </summary>
        public System.Collections.Generic.List<Loader> __Gen_Delegate_Imp1450(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<MelreBex.Common.Load.Loader> __gen_ret = (System.Collections.Generic.List<MelreBex.Common.Load.Loader>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MelreBex.Common.Load.Loader>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Same one-argument shape, with the result read as a UnityEngine.AssetBundle.
        /// </summary>
        public UnityEngine.AssetBundle __Gen_Delegate_Imp1451(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.AssetBundle __gen_ret = (UnityEngine.AssetBundle)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AssetBundle));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Zero results are requested, so nothing is read back. The settop at the end still
        /// matters, because without it the error handler would stay on the stack after every call.
        /// </summary>
        public void __Gen_Delegate_Imp1452(object _self, object assetName, MelreBex.Common.Load.WWWPathManager.EAssetPathType assetType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, assetName);
                translator.Push(L, assetType);
                
                // 3 counts _self, assetName and assetType.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Like the three-argument void call above, with key inserted after _self and the count
        /// raised to 4 to match.
        /// </summary>
        public void __Gen_Delegate_Imp1453(object _self, object key, object assetName, MelreBex.Common.Load.WWWPathManager.EAssetPathType assetType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, key);
                translator.PushAny(L, assetName);
                translator.Push(L, assetType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Sends _self, three objects and a flag, then reads the one Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp1454(object _self, object platFormType, object pathType, object fileName, bool forWWWPath)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, platFormType);
                translator.PushAny(L, pathType);
                translator.PushAny(L, fileName);
                LuaAPI.lua_pushboolean(L, forWWWPath);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including the number 0, gives true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Same as the previous bool call with fileHash added before forWWWPath, which gives 6
        /// arguments.
        /// </summary>
        public bool __Gen_Delegate_Imp1455(object _self, object platFormType, object pathType, object fileName, object fileHash, bool forWWWPath)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, platFormType);
                translator.PushAny(L, pathType);
                translator.PushAny(L, fileName);
                translator.PushAny(L, fileHash);
                LuaAPI.lua_pushboolean(L, forWWWPath);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// InstanceType is an enum nested in EntityCreator and is sent with the typed Push. The
        /// result is read back as EntityCreator.
        /// </summary>
        public EntityCreator __Gen_Delegate_Imp1456(object _self, EntityCreator.EInstanceType InstanceType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.Push(L, InstanceType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EntityCreator __gen_ret = (EntityCreator)translator.GetObject(L, errFunc + 1, typeof(EntityCreator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends message, stackTrace and the UnityEngine.LogType after _self, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp1457(object _self, object message, object stackTrace, UnityEngine.LogType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, message);
                translator.PushAny(L, stackTrace);
                translator.Push(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// This method pushes no _self, so the Lua function gets showWraning first, then format,
        /// then each element of logs.
        /// </summary>
        public void __Gen_Delegate_Imp1458(bool showWraning, object format, object[] logs)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushboolean(L, showWraning);
                translator.PushAny(L, format);
                if (logs != null)
                {
                    for (int __gen_i = 0; __gen_i < logs.Length; __gen_i++)
                    {
                        translator.PushAny(L, logs[__gen_i]);
                    }
                }
                
                // 2 covers showWraning and format. With logs of length 4 the function receives 6
                // arguments, and with logs null it receives just 2.
                int __gen_error = LuaAPI.lua_pcall(L, 2 + (logs == null ? 0 : logs.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Passes a GameLog.LogType and reads the Lua result back as a UnityEngine.LogType.
        /// </summary>
        public UnityEngine.LogType __Gen_Delegate_Imp1459(object _self, GameLog.LogType logType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.Push(L, logType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.LogType __gen_ret;
                // The enum result is filled by translator.Get through the out variable, instead of
                // the GetObject-and-cast path used for class results.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Like the previous log call, but _self and the GameLog.LogType t come ahead of format.
        /// </summary>
        public void __Gen_Delegate_Imp1460(object _self, GameLog.LogType t, object format, object[] logs)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.Push(L, t);
                translator.PushAny(L, format);
                if (logs != null)
                {
                    for (int __gen_i = 0; __gen_i < logs.Length; __gen_i++)
                    {
                        translator.PushAny(L, logs[__gen_i]);
                    }
                }
                
                // 3 covers _self, t and format, and each element of logs adds one more.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + (logs == null ? 0 : logs.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Takes no arguments: only the function is pushed, and pcall is told 0 arguments. The
        /// result is read as GameLog.LogCtrl.
        /// </summary>
        public GameLog.LogCtrl __Gen_Delegate_Imp1461()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                
                // With no arguments the function sits directly above the handler at errFunc + 1,
                // the same slot its result replaces.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GameLog.LogCtrl __gen_ret = (GameLog.LogCtrl)translator.GetObject(L, errFunc + 1, typeof(GameLog.LogCtrl));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends _self and a long, and reads the result as SoundInfo.
        /// </summary>
        public SoundInfo __Gen_Delegate_Imp1462(object _self, long p_guid)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                // The long is pushed with the 64-bit integer push rather than as a double, which
                // holds integers exactly only up to 2^53.
                LuaAPI.lua_pushint64(L, p_guid);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SoundInfo __gen_ret = (SoundInfo)translator.GetObject(L, errFunc + 1, typeof(SoundInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends an int, an object and two flags after _self, for 5 arguments, and reads the result
        /// as a long through lua_toint64.
        /// </summary>
        public long __Gen_Delegate_Imp1463(object _self, int p_type, object p_param, bool loop, bool isBgm)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                LuaAPI.xlua_pushinteger(L, p_type);
                translator.PushAny(L, p_param);
                LuaAPI.lua_pushboolean(L, loop);
                LuaAPI.lua_pushboolean(L, isBgm);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                long __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// value is a float widened to a Lua number by lua_pushnumber, and type goes through the
        /// typed Push. No result is read.
        /// </summary>
        public void __Gen_Delegate_Imp1464(object _self, EnumAudioType type, float value)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.Push(L, type);
                LuaAPI.lua_pushnumber(L, value);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// No-argument call that returns the Lua result as ModuleManager.
        /// </summary>
        public ModuleManager __Gen_Delegate_Imp1465()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ModuleManager __gen_ret = (ModuleManager)translator.GetObject(L, errFunc + 1, typeof(ModuleManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Passes _self and key, and casts the converted result to BaseObject.
        /// </summary>
        public BaseObject __Gen_Delegate_Imp1466(object _self, object key)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, key);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BaseObject __gen_ret = (BaseObject)translator.GetObject(L, errFunc + 1, typeof(BaseObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// point and euler are sent through the translator's Vector3 and Quaternion push methods
        /// instead of PushAny, and type is pushed as an integer. That makes five arguments, and the
        /// result is read as a GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1467(object _self, object resPath, UnityEngine.Vector3 point, UnityEngine.Quaternion euler, int type)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, resPath);
                translator.PushUnityEngineVector3(L, point);
                translator.PushUnityEngineQuaternion(L, euler);
                LuaAPI.xlua_pushinteger(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Passes _self alone and converts the result to a Dictionary from int to BasePrototype.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, BasePrototype> __Gen_Delegate_Imp1468(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, BasePrototype> __gen_ret = (System.Collections.Generic.Dictionary<int, BasePrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, BasePrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Passes _self alone and converts the result to a List of BasePrototype.
        /// </summary>
        public System.Collections.Generic.List<BasePrototype> __Gen_Delegate_Imp1469(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BasePrototype> __gen_ret = (System.Collections.Generic.List<BasePrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BasePrototype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Passes ManifestPath after _self and converts the result to VersionItem.
        /// </summary>
        public VersionItem __Gen_Delegate_Imp1470(object _self, object ManifestPath)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.PushAny(L, ManifestPath);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                VersionItem __gen_ret = (VersionItem)translator.GetObject(L, errFunc + 1, typeof(VersionItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// type is pushed as an integer and platFormType through the typed Push. No result is
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp1471(object _self, int type, EnumPlatFormType platFormType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                LuaAPI.xlua_pushinteger(L, type);
                translator.Push(L, platFormType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// The same shape as the previous method, with fileName added as a fourth argument.
        /// </summary>
        public void __Gen_Delegate_Imp1472(object _self, int type, EnumPlatFormType platFormType, object fileName)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                LuaAPI.xlua_pushinteger(L, type);
                translator.Push(L, platFormType);
                translator.PushAny(L, fileName);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        /// <summary>
        /// Same arguments as the void call two methods up, but one result is requested and read as
        /// a string.
        /// </summary>
        public string __Gen_Delegate_Imp1473(object _self, int type, EnumPlatFormType platFormType)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                LuaAPI.xlua_pushinteger(L, type);
                translator.Push(L, platFormType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is read before settop discards its slot. Under Lua's tostring rules,
                // a number at errFunc + 1 comes back in its string form.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// The result is converted by GetDelegate into an ObjectLoadComplete delegate, so it stays
        /// callable from C# after its stack slot is cut away below.
        /// </summary>
        public ObjectLoadComplete __Gen_Delegate_Imp1474(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ObjectLoadComplete __gen_ret = translator.GetDelegate<ObjectLoadComplete>(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Passes _self alone and converts the result to VersionInfo.
        /// </summary>
        public VersionInfo __Gen_Delegate_Imp1475(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                VersionInfo __gen_ret = (VersionInfo)translator.GetObject(L, errFunc + 1, typeof(VersionInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// The result is read as the EnumUpdateStatus enum through the out-parameter Get, as with
        /// the LogType result above.
        /// </summary>
        public DownLoaderManager.EnumUpdateStatus __Gen_Delegate_Imp1476(object _self)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DownLoaderManager.EnumUpdateStatus __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends an EnumUpdateStatus to Lua through the typed Push and reads nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp1477(object _self, DownLoaderManager.EnumUpdateStatus status)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _self);
                translator.Push(L, status);
                
                // 2 covers _self and status. With 0 results requested, the handler is the only
                // value the settop removes.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
