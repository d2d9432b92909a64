/*
 * Bridges C# delegate calls into one referenced Lua function, with one typed entry point per
 * delegate signature, and every method here follows the same protocol. Each method takes the
 * environment lock and pushes the error handler registered under errorFuncRef. It then pushes the
 * Lua function held in luaReference and its arguments, each converted by its C# type, and runs
 * them in a protected call. A nonzero status is handed to luaEnv to raise as a C# exception.
 * Otherwise results are read from the slots just above the handler and converted to the C# return
 * type or out parameter. Before returning, each method resets the stack top to its height before
 * the handler was pushed, so the shared Lua stack is left as found.
 */
namespace XLua
{
    using System;
    using System.Collections.Generic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an arbitrary object and an int, and converts its single
        /// result to a list of hashtables. The steps here are the pattern every other method in
        /// this class repeats; later comments only note where a method departs from it.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Hashtable> __Gen_Delegate_Imp963(object p0, int p1)
        {
            // Every method works on the one Lua state reached through luaEnv. The stack indices
            // computed below only hold if no other thread pushes or pops in between, so the whole
            // call runs under luaEnvLock.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index, and everything after is
                // addressed relative to it. errFunc - 1 is the stack top before this call, and
                // errFunc + 1 is where the function and later its first result sit. Example: with
                // 3 values already on the stack, the handler lands at 4, the function at 5, p0 at
                // 6 and p1 at 7.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall expects the
                // callee directly below the nargs values it is told about.
                LuaDLL.Lua.lua_getref(L, luaReference);
				// PushAny picks the Lua representation from the runtime type of p0. p1 has a known
				// int type and goes straight through xlua_pushinteger.
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two arguments and one expected result, with errFunc naming the handler Lua runs
                // on a runtime error. On success the function and its arguments are replaced by
                // exactly one value, padded with nil if the Lua function returned none. That value
                // lands at errFunc + 1, which is slot 5 in the example above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The explicit cast accepts only a List<Hashtable> or null from GetObject. Any
                // other object raises InvalidCastException at this line.
                System.Collections.Generic.List<System.Collections.Hashtable> __gen_ret = (System.Collections.Generic.List<System.Collections.Hashtable>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.Collections.Hashtable>));
                // Drops the handler and the result together, returning the stack to 3 entries in
                // the example. The converted value is already held in a C# local, so nothing is
                // lost by popping it.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same protocol as the method above, but both arguments go through PushAny, so their Lua
        /// form depends on their runtime types.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Hashtable> __Gen_Delegate_Imp964(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
                
                // Two pushed arguments, so nargs is 2; the single result again replaces the
                // function at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<System.Collections.Hashtable> __gen_ret = (System.Collections.Generic.List<System.Collections.Hashtable>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.Collections.Hashtable>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments this time: the function sits at errFunc + 1 with p0 to p2 at errFunc + 2
        /// through errFunc + 4.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Hashtable> __Gen_Delegate_Imp965(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // The argument count passed here must equal the number of pushes after the
                // function, or lua_pcall takes the wrong slot as the callee.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<System.Collections.Hashtable> __gen_ret = (System.Collections.Generic.List<System.Collections.Hashtable>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.Collections.Hashtable>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in; the one result is converted to List&lt;string&gt; through GetObject
        /// rather than read as a raw Lua string.
        /// </summary>
        public System.Collections.Generic.List<string> __Gen_Delegate_Imp966(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The only method here with two Lua results. The first becomes the return value and the
        /// second fills the out parameter p4.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ShopPrototype>>>> __Gen_Delegate_Imp967(object p0, object p1, int p2, int p3, out System.Collections.Generic.List<ShopPrototype> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // Asks for 2 results, so after the call they occupy errFunc + 1 and errFunc + 2.
                // If the Lua function returns only one value, the second slot holds nil.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // C# requires p4 to be assigned before a normal return, and it comes from the
                // second result slot. Both reads must happen before settop, which discards the
                // slots they come from.
                p4 = (System.Collections.Generic.List<ShopPrototype>)translator.GetObject(L, errFunc + 2, typeof(System.Collections.Generic.List<ShopPrototype>));
                // The first result, at errFunc + 1, becomes the nested dictionary return value.
                // Its cast follows the same null-or-exact-type rule as the other GetObject casts.
                System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ShopPrototype>>>> __gen_ret = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ShopPrototype>>>>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ShopPrototype>>>>));
                // Pops the handler and both results in one step.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes three objects and returns the single result as a string, read directly with
        /// lua_tostring instead of through the translator.
        /// </summary>
        public string __Gen_Delegate_Imp968(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is a managed string, so it stays valid after settop pops the Lua
                // value it came from.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and int in, one result converted to VipInfo.
        /// </summary>
        public com.mile.common.message.VipInfo __Gen_Delegate_Imp969(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.VipInfo __gen_ret = (com.mile.common.message.VipInfo)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.VipInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument form: one push, then lua_pcall with 1 argument and 1 result, converted
        /// to a list of RewardPackagePrototype.
        /// </summary>
        public System.Collections.Generic.List<RewardPackagePrototype> __Gen_Delegate_Imp970(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<RewardPackagePrototype> __gen_ret = (System.Collections.Generic.List<RewardPackagePrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RewardPackagePrototype>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and int in, one result cast to RewardPackagePrototype.
        /// </summary>
        public RewardPackagePrototype __Gen_Delegate_Imp971(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                RewardPackagePrototype __gen_ret = (RewardPackagePrototype)translator.GetObject(L, errFunc + 1, typeof(RewardPackagePrototype));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void form with five arguments. The bool goes through lua_pushboolean and the ints
        /// through xlua_pushinteger, in declaration order, because Lua receives arguments only by
        /// position.
        /// </summary>
        public void __Gen_Delegate_Imp972(object p0, object p1, int p2, bool p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
				LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // Zero results are requested, so after success only the handler remains above the
                // pre-call top, and settop removes just that.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The enum argument goes through translator.Push with its static enum type instead of
        /// PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp973(object p0, EnumShopUIType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
                
                // Two arguments, no results; the call is made only for its effects on the Lua
                // side.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void form with an object, a bool and three ints, pushed in that order.
        /// </summary>
        public void __Gen_Delegate_Imp974(object p0, bool p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
				LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in, one result converted to a list of IdentiyPoint.
        /// </summary>
        public System.Collections.Generic.List<com.mile.common.message.IdentiyPoint> __Gen_Delegate_Imp975(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.mile.common.message.IdentiyPoint> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.IdentiyPoint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.IdentiyPoint>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result converted to a list of ShrineRank.
        /// </summary>
        public System.Collections.Generic.List<com.mile.common.message.ShrineRank> __Gen_Delegate_Imp976(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.mile.common.message.ShrineRank> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.ShrineRank>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.ShrineRank>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result cast to ShrineRankItem.
        /// </summary>
        public ShrineRankItem __Gen_Delegate_Imp977(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ShrineRankItem __gen_ret = (ShrineRankItem)translator.GetObject(L, errFunc + 1, typeof(ShrineRankItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result cast to ShrineItem.
        /// </summary>
        public ShrineItem __Gen_Delegate_Imp978(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ShrineItem __gen_ret = (ShrineItem)translator.GetObject(L, errFunc + 1, typeof(ShrineItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result cast to BuffPrototype.
        /// </summary>
        public BuffPrototype __Gen_Delegate_Imp979(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BuffPrototype __gen_ret = (BuffPrototype)translator.GetObject(L, errFunc + 1, typeof(BuffPrototype));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void form whose second argument is an EnumBuffEffectState, pushed through
        /// translator.Push.
        /// </summary>
        public void __Gen_Delegate_Imp980(object p0, EnumBuffEffectState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns an enum, which is read differently from the class-typed results.
        /// </summary>
        public EnumBuffEffectState __Gen_Delegate_Imp981(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value is read with translator.Get into an out variable rather than by
                // casting GetObject's result.
                EnumBuffEffectState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result converted to a dictionary from int to Buff.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, Buff> __Gen_Delegate_Imp982(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, Buff> __gen_ret = (System.Collections.Generic.Dictionary<int, Buff>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, Buff>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and int in, one result cast to Buff.
        /// </summary>
        public Buff __Gen_Delegate_Imp983(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Buff __gen_ret = (Buff)translator.GetObject(L, errFunc + 1, typeof(Buff));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result converted to a list of Buff.
        /// </summary>
        public System.Collections.Generic.List<Buff> __Gen_Delegate_Imp984(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Buff> __gen_ret = (System.Collections.Generic.List<Buff>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Buff>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result cast to BuffItemUI.
        /// </summary>
        public BuffItemUI __Gen_Delegate_Imp985(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BuffItemUI __gen_ret = (BuffItemUI)translator.GetObject(L, errFunc + 1, typeof(BuffItemUI));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void form with two floats, pushed with lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp986(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// Floats are widened to Lua numbers on the way in. For example, 0.1f arrives as
				// the double nearest to that float, about 0.10000000149, not exactly 0.1.
				LuaDLL.Lua.lua_pushnumber(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void form taking an object, a long and a float.
        /// </summary>
        public void __Gen_Delegate_Imp987(object p0, long p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// p1 is a long, so it goes through lua_pushint64 instead of the int pusher used
				// for int parameters elsewhere.
				LuaDLL.Lua.lua_pushint64(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects in, one result cast to BaseEntity.
        /// </summary>
        public BaseEntity __Gen_Delegate_Imp988(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BaseEntity __gen_ret = (BaseEntity)translator.GetObject(L, errFunc + 1, typeof(BaseEntity));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void form with three objects and a Vector3; the vector goes through the translator's
        /// dedicated PushUnityEngineVector3 rather than PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp989(object p0, object p1, object p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushUnityEngineVector3(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and long in; the long is pushed with lua_pushint64 and the one result is cast to
        /// SkillMissiles.
        /// </summary>
        public SkillMissiles __Gen_Delegate_Imp990(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushint64(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SkillMissiles __gen_ret = (SkillMissiles)translator.GetObject(L, errFunc + 1, typeof(SkillMissiles));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an ESkillSelectType enum, read with translator.Get like the other enum result
        /// above.
        /// </summary>
        public ESkillSelectType __Gen_Delegate_Imp991(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ESkillSelectType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void form with nine arguments mixing every pusher in this class: PushAny,
        /// lua_pushboolean, translator.Push for the enum, lua_pushnumber for the floats and
        /// PushUnityEngineVector3 for the vectors.
        /// </summary>
        public void __Gen_Delegate_Imp992(object p0, bool p1, ESkillSelectType p2, float p3, float p4, float p5, object p6, UnityEngine.Vector3 p7, UnityEngine.Vector3 p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				translator.Push(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
				LuaDLL.Lua.lua_pushnumber(L, p5);
				translator.PushAny(L, p6);
				translator.PushUnityEngineVector3(L, p7);
				translator.PushUnityEngineVector3(L, p8);
                
                // Nine values follow the function, so nargs is 9. p0 lands at errFunc + 2 and p8
                // at errFunc + 10.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the method above without the bool, so eight arguments are pushed and nargs
        /// is 8.
        /// </summary>
        public void __Gen_Delegate_Imp993(object p0, ESkillSelectType p1, float p2, float p3, float p4, object p5, UnityEngine.Vector3 p6, UnityEngine.Vector3 p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
				translator.PushAny(L, p5);
				translator.PushUnityEngineVector3(L, p6);
				translator.PushUnityEngineVector3(L, p7);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void form with an object and three floats, all floats pushed with lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp994(object p0, float p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushnumber(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in, one result cast to SkillLogicPrototype, with the stack reset to errFunc -
        /// 1 before returning.
        /// </summary>
        public SkillLogicPrototype __Gen_Delegate_Imp995(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SkillLogicPrototype __gen_ret = (SkillLogicPrototype)translator.GetObject(L, errFunc + 1, typeof(SkillLogicPrototype));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
