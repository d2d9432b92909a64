using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public bool __Gen_Delegate_Imp79(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public bool __Gen_Delegate_Imp80(object p0, out UnityEngine.Vector3 p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 2, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                translator.Get(L, errParamIdx + 2, out p1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp81(object p0, bool p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public long __Gen_Delegate_Imp82(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                long __gen_ret = LuaAPI.lua_toint64(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp83(object p0, object p1, UnityEngine.Vector3 p2, float p3, object[] p4)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                if (p4 != null) {
                    for(int __gen_i = 0; __gen_i < p4.Length; ++__gen_i) {
                        translator.PushAny(L, p4[__gen_i]);
                    }
                }
                
                int __gen_error = LuaAPI.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public void __Gen_Delegate_Imp84(object p0, object p1, UnityEngine.Vector3 p2, float p3, object p4, object[] p5)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                translator.PushAny(L, p4);
                if (p5 != null) {
                    for(int __gen_i = 0; __gen_i < p5.Length; ++__gen_i) {
                        translator.PushAny(L, p5[__gen_i]);
                    }
                }
                
                int __gen_error = LuaAPI.lua_pcall(L, 5 + (p5 == null ? 0 : p5.Length), 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public AStarFindEventData __Gen_Delegate_Imp85(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                AStarFindEventData __gen_ret = (AStarFindEventData)translator.GetObject(L, errParamIdx + 1, typeof(AStarFindEventData));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp86(object p0, object p1, object p2, bool p3)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public void __Gen_Delegate_Imp87(object p0, int p1, int p2)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public BaseEntity __Gen_Delegate_Imp88(object p0, out float p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 2, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                p1 = (float)LuaAPI.lua_tonumber(L, errParamIdx + 2);
                BaseEntity __gen_ret = (BaseEntity)translator.GetObject(L, errParamIdx + 1, typeof(BaseEntity));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public bool __Gen_Delegate_Imp89(object p0, object p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public float __Gen_Delegate_Imp90(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp91(object p0, UnityEngine.Vector3 p1, float p2, object p3)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public void __Gen_Delegate_Imp92(object p0, UnityEngine.Vector3 p1, float p2, object p3, bool p4, object p5, float p6)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushnumber(L, p6);
                
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public int __Gen_Delegate_Imp93(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp94(object p0, int p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public ActivityPrototype __Gen_Delegate_Imp95(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityPrototype __gen_ret = (ActivityPrototype)translator.GetObject(L, errParamIdx + 1, typeof(ActivityPrototype));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public ActivityPrototype.EGroup __Gen_Delegate_Imp96(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityPrototype.EGroup __gen_ret;translator.Get(L, errParamIdx + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public EnumIdentityType __Gen_Delegate_Imp97(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                EnumIdentityType __gen_ret;translator.Get(L, errParamIdx + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public string __Gen_Delegate_Imp98(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public ActivityNotifyData __Gen_Delegate_Imp99(object p0, int p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityNotifyData __gen_ret = (ActivityNotifyData)translator.GetObject(L, errParamIdx + 1, typeof(ActivityNotifyData));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public ActivityInfo __Gen_Delegate_Imp100(object p0, int p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityInfo __gen_ret = (ActivityInfo)translator.GetObject(L, errParamIdx + 1, typeof(ActivityInfo));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<ActivityInfo> __Gen_Delegate_Imp101(object p0, ActivityPrototype.EGroup p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                System.Collections.Generic.List<ActivityInfo> __gen_ret = (System.Collections.Generic.List<ActivityInfo>)translator.GetObject(L, errParamIdx + 1, typeof(System.Collections.Generic.List<ActivityInfo>));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp102(object p0, object p1, EnumUIType p2)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public EnumRedPoint __Gen_Delegate_Imp103(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                EnumRedPoint __gen_ret;translator.Get(L, errParamIdx + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<ActivityNotifyData> __Gen_Delegate_Imp104(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                System.Collections.Generic.List<ActivityNotifyData> __gen_ret = (System.Collections.Generic.List<ActivityNotifyData>)translator.GetObject(L, errParamIdx + 1, typeof(System.Collections.Generic.List<ActivityNotifyData>));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<WeekActivityData> __Gen_Delegate_Imp105(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                System.Collections.Generic.List<WeekActivityData> __gen_ret = (System.Collections.Generic.List<WeekActivityData>)translator.GetObject(L, errParamIdx + 1, typeof(System.Collections.Generic.List<WeekActivityData>));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public int __Gen_Delegate_Imp106(object p0, object p1, object p2)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp107(object p0, int p1, object p2)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public void __Gen_Delegate_Imp108(long p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public GameReward __Gen_Delegate_Imp109(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                GameReward __gen_ret = (GameReward)translator.GetObject(L, errParamIdx + 1, typeof(GameReward));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp110(object p0, ActivityPrototype.EGroup p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public ActivityPrototype.EType __Gen_Delegate_Imp111(object p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityPrototype.EType __gen_ret;translator.Get(L, errParamIdx + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp112(object p0, ActivityPrototype.EType p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public void __Gen_Delegate_Imp113(object p0, EnumIdentityType p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        public ActivityPrototype __Gen_Delegate_Imp114(EnumSystemOpen p0)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityPrototype __gen_ret = (ActivityPrototype)translator.GetObject(L, errParamIdx + 1, typeof(ActivityPrototype));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
        
        public ActivityPrototype.ActivityOpenDesc.OpenTime __Gen_Delegate_Imp115(object p0, System.DateTime p1)
        {
        #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
        #endif
            {
                var L = luaEnv.rawL;
                var errParamIdx = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errParamIdx);
                if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errParamIdx - 1);
                ActivityPrototype.ActivityOpenDesc.OpenTime __gen_ret = (ActivityPrototype.ActivityOpenDesc.OpenTime)translator.GetObject(L, errParamIdx + 1, typeof(ActivityPrototype.ActivityOpenDesc.OpenTime));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                return __gen_ret;
            }
        }
    }
}
