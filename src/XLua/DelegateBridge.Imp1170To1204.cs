/*
 * Each method calls the Lua function held by luaReference as the body of a typed C# delegate. It
 * holds luaEnv.luaEnvLock throughout, so only one thread drives the shared Lua state at a time.
 * Every method follows the same steps. load_error_func pushes the error handler and returns its
 * stack index errFunc, lua_getref pushes the target function above it, and the arguments follow in
 * declaration order. lua_pcall then runs the function with that handler; a nonzero status goes to
 * luaEnv.ThrowExceptionFromError, otherwise results are read upward from errFunc + 1 and
 * lua_settop(errFunc - 1) cuts the stack back to just below the handler.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with p0 and returns its single result as
        /// SystemOpenLimitPrototype.EnumShowType. Enum results here are read through translator.Get
        /// into an out local, while class and collection results go through GetObject and a cast.
        /// </summary>
        public SystemOpenLimitPrototype.EnumShowType __Gen_Delegate_Imp1170(object p0)
        {
            // A Lua state cannot be driven by two threads at once, so every step from the first
            // push to the final lua_settop stays inside this lock; leaving it between pcall and
            // the read would let another thread overwrite the result slot.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is an absolute stack index, and every later index is computed from it
                // rather than from the moving top. Example: with 5 values already on the stack,
                // the handler lands at 6, the function at 7 and p0 at 8; after the call the result
                // replaces the function at 7, which is errFunc + 1.
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // translator is used for every non-primitive push and read in this call.
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall takes the
                // function from the slot just below the nargs values on top.
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny receives the value as object, so the form it takes in Lua is chosen from
                // the runtime value rather than from the declared parameter type.
                translator.PushAny(L,p0);
                
                // nargs 1 must equal the number of values pushed after the function. nresults 1
                // makes Lua pad a missing return with nil or drop extra returns, so exactly one
                // slot is there to read.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SystemOpenLimitPrototype.EnumShowType __gen_ret;
                // The result is read by absolute index errFunc + 1, so the read does not depend on
                // the current stack top.
                translator.Get(L, errFunc + 1, out __gen_ret);
                // Setting the top to errFunc - 1 pops the result and the handler together;
                // __gen_ret already holds the converted value.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void bridge for two arguments: p0 goes through PushAny and the enum p1 through
        /// translator.Push, in that order, to match the Lua function's first and second parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1171(object p0, SystemOpenLimitPrototype.EnumShowType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                translator.Push(L, p1);
                
                // nresults 0 discards anything the Lua function returns, so after the call only
                // the handler sits above the caller's stack, and lua_settop removes it.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an EnumSystemOpen and returns a SystemOpenLimitPrototype. The enum is pushed with
        /// translator.Push, and the result is converted by GetObject for the requested type.
        /// </summary>
        public SystemOpenLimitPrototype __Gen_Delegate_Imp1172(EnumSystemOpen p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                // Enum arguments use translator.Push rather than PushAny, because their static
                // type is known here.
                translator.Push(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for the exact declared type, and the explicit cast turns its
                // object return into the method's return type.
                SystemOpenLimitPrototype __gen_ret = (SystemOpenLimitPrototype)translator.GetObject(L, errFunc + 1, typeof(SystemOpenLimitPrototype));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call: nothing is pushed after the function, so lua_pcall gets nargs 0, and
        /// the function sits directly at errFunc + 1 before the call.
        /// </summary>
        public System.Collections.Generic.List<SystemOpenLimitPrototype> __Gen_Delegate_Imp1173()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                
                // With nargs 0 and nresults 1, the single result replaces the function in the same
                // slot, errFunc + 1.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The List is whatever GetObject produces from the Lua value at errFunc + 1 for
                // the full constructed type List<SystemOpenLimitPrototype>.
                System.Collections.Generic.List<SystemOpenLimitPrototype> __gen_ret = (System.Collections.Generic.List<SystemOpenLimitPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SystemOpenLimitPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp1173, but passes an EnumPosition argument first; nargs rises to 1 to
        /// count it.
        /// </summary>
        public System.Collections.Generic.List<SystemOpenLimitPrototype> __Gen_Delegate_Imp1174(SystemOpenLimitPrototype.EnumPosition p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<SystemOpenLimitPrototype> __gen_ret = (System.Collections.Generic.List<SystemOpenLimitPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SystemOpenLimitPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No translator is fetched here, because every value crossing the boundary is primitive:
        /// the int goes in through xlua_pushinteger, and the number comes back through
        /// lua_tonumber.
        /// </summary>
        public float __Gen_Delegate_Imp1175(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields a double, which is narrowed to float here, so values beyond
                // float precision are rounded. By Lua's rules, a result that is neither a number
                // nor a numeric string reads as 0; for example, a function returning nothing gives
                // 0f.
                float __gen_ret = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixed push: the int uses the raw xlua_pushinteger call and the object uses PushAny, in
        /// parameter order p0 then p1, so nargs is 2.
        /// </summary>
        public string __Gen_Delegate_Imp1176(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L,p1);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Lua's string conversion also accepts a number result and turns it into its
                // string form before it is returned.
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads two values from Lua after a call with no arguments: the first becomes the
        /// EnumAttributeType return value, and the second fills the out parameter p0.
        /// </summary>
        public EnumAttributeType __Gen_Delegate_Imp1177(out int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                
                // nresults 2 places the first Lua return at errFunc + 1 and the second at errFunc
                // + 2; if the function returns only one value, Lua fills the second slot with nil.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The out value is read before the return value, and the order is harmless because
                // both indices are absolute. A nil or non-numeric second result reads as 0 under
                // Lua's integer conversion.
                p0 = XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                EnumAttributeType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                // Truncating to errFunc - 1 pops both result slots and the handler in one step.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose single Lua result is converted by GetObject into a
        /// Dictionary&lt;int, int&gt;.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> __Gen_Delegate_Imp1178()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, int> __gen_ret = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, int>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts an EnumCamp into an int through Lua: the enum is pushed with translator.Push,
        /// and the result is read with xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp1179(EnumCamp p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // By Lua's integer conversion, a result that is not numeric reads as 0 instead of
                // raising an error.
                int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same layout as Imp1179; only the pushed enum type, EnumAttributeType, differs.
        /// </summary>
        public int __Gen_Delegate_Imp1180(EnumAttributeType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a CostItemHelper.CostItem built by GetObject from the single
        /// Lua result.
        /// </summary>
        public CostItemHelper.CostItem __Gen_Delegate_Imp1181()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CostItemHelper.CostItem __gen_ret = (CostItemHelper.CostItem)translator.GetObject(L, errFunc + 1, typeof(CostItemHelper.CostItem));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an EnumSystemIntParam and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1182(EnumSystemIntParam p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same argument type as Imp1182 but reads the result as an int with
        /// xlua_tointeger instead of as a string.
        /// </summary>
        public int __Gen_Delegate_Imp1183(EnumSystemIntParam p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object argument through PushAny and returns a
        /// List&lt;com.mile.common.message.TeamMember&gt; converted by GetObject.
        /// </summary>
        public System.Collections.Generic.List<com.mile.common.message.TeamMember> __Gen_Delegate_Imp1184(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.mile.common.message.TeamMember> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.TeamMember>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.TeamMember>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and one TeamMember out; same stack layout as Imp1184, with a single
        /// element type requested from GetObject instead of a list.
        /// </summary>
        public com.mile.common.message.TeamMember __Gen_Delegate_Imp1185(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.TeamMember __gen_ret = (com.mile.common.message.TeamMember)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.TeamMember));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and a List&lt;com.mile.common.message.TeamInfo&gt; out, converted by
        /// GetObject for that constructed list type.
        /// </summary>
        public System.Collections.Generic.List<com.mile.common.message.TeamInfo> __Gen_Delegate_Imp1186(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<com.mile.common.message.TeamInfo> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.TeamInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.TeamInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call with three arguments of three kinds: PushAny for the object, lua_pushint64 for
        /// the long and translator.Push for the enum.
        /// </summary>
        public void __Gen_Delegate_Imp1187(object p0, long p1, EnumCheckPlayerTeamStatusType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                // lua_pushint64 keeps the full 64-bit value rather than passing it through a
                // double, which cannot hold every integer above 2^53.
                XLua.LuaDLL.Lua.lua_pushint64(L, p1);
                translator.Push(L, p2);
                
                // nargs 3 matches the three pushes made after the function.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void call with an object, a bool and a Vector3; the Vector3 goes through
        /// translator.PushUnityEngineVector3, a push specific to that struct type.
        /// </summary>
        public void __Gen_Delegate_Imp1188(object p0, bool p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                // lua_pushboolean maps the C# bool directly to a Lua boolean.
                XLua.LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two object arguments surround an enum; each object uses PushAny and the enum uses Push,
        /// keeping the parameter order p0, p1, p2.
        /// </summary>
        public void __Gen_Delegate_Imp1189(object p0, EnumLeaveTeamDoNext p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                translator.Push(L, p1);
                translator.PushAny(L,p2);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Looks up a TeamMember from an object and a long; the long travels through lua_pushint64
        /// so its full 64-bit value reaches Lua.
        /// </summary>
        public com.mile.common.message.TeamMember __Gen_Delegate_Imp1190(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                XLua.LuaDLL.Lua.lua_pushint64(L, p1);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.TeamMember __gen_ret = (com.mile.common.message.TeamMember)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.TeamMember));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// GetObject is asked for the full nested type Dictionary&lt;int,
        /// List&lt;TeamTargetPrototype&gt;&gt;, so the conversion targets that exact nesting.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TeamTargetPrototype>> __Gen_Delegate_Imp1191(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TeamTargetPrototype>> __gen_ret = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TeamTargetPrototype>>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<TeamTargetPrototype>>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and int in, List&lt;TeamTargetPrototype&gt; out, with nargs 2 counting the two
        /// pushes.
        /// </summary>
        public System.Collections.Generic.List<TeamTargetPrototype> __Gen_Delegate_Imp1192(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<TeamTargetPrototype> __gen_ret = (System.Collections.Generic.List<TeamTargetPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TeamTargetPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Maps a long to an EnumTeamMemberType; as in Imp1170, the enum result is read with
        /// translator.Get into an out local.
        /// </summary>
        public EnumTeamMemberType __Gen_Delegate_Imp1193(long p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                XLua.LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EnumTeamMemberType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Maps a long, pushed with lua_pushint64, to a TeamMember converted by GetObject.
        /// </summary>
        public com.mile.common.message.TeamMember __Gen_Delegate_Imp1194(long p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                XLua.LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.TeamMember __gen_ret = (com.mile.common.message.TeamMember)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.TeamMember));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result converted by GetObject to the System.Collections.IEnumerator
        /// interface, after pushing an object and a bool.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1195(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument and a List&lt;TeamTargetPrototype&gt; result; same layout as Imp1192
        /// without the int.
        /// </summary>
        public System.Collections.Generic.List<TeamTargetPrototype> __Gen_Delegate_Imp1196(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<TeamTargetPrototype> __gen_ret = (System.Collections.Generic.List<TeamTargetPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TeamTargetPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an int and returns the Lua result converted to a List&lt;object&gt;.
        /// </summary>
        public System.Collections.Generic.List<object> __Gen_Delegate_Imp1197(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and a single TeamTargetPrototype out through GetObject.
        /// </summary>
        public TeamTargetPrototype __Gen_Delegate_Imp1198(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TeamTargetPrototype __gen_ret = (TeamTargetPrototype)translator.GetObject(L, errFunc + 1, typeof(TeamTargetPrototype));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Eight arguments, one object, four ints and three bools, pushed strictly in parameter
        /// order so that p1 to p7 arrive as the Lua function's second through eighth parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1199(object p0, int p1, int p2, int p3, int p4, bool p5, bool p6, bool p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p5);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p6);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p7);
                
                // nargs 8 counts the pushes after the function: 1 PushAny, 4 xlua_pushinteger and
                // 3 lua_pushboolean. If it disagreed with the push count, Lua would take the wrong
                // slot as the function.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Ten arguments of mixed kinds, each pushed with the call that matches its declared type:
        /// PushAny for object, Push for the EnumBID and xlua_pushinteger for int.
        /// </summary>
        public void __Gen_Delegate_Imp1200(object p0, EnumBID p1, int p2, int p3, object p4, object p5, int p6, object p7, object p8, object p9)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                translator.Push(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L,p4);
                translator.PushAny(L,p5);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p6);
                translator.PushAny(L,p7);
                translator.PushAny(L,p8);
                translator.PushAny(L,p9);
                
                // nargs 10 is 6 PushAny plus 1 Push plus 3 xlua_pushinteger, made in the order p0
                // to p9.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two-argument void call: the object through PushAny, then the EnumMessageBoxType through
        /// Push.
        /// </summary>
        public void __Gen_Delegate_Imp1201(object p0, EnumMessageBoxType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                translator.Push(L, p1);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes an object, an EnumMessageBoxCountDownType and a float; the float is widened to a
        /// double for lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp1202(object p0, EnumMessageBoxCountDownType p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                translator.Push(L, p1);
                XLua.LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and int in, GloryPrototypeGroup.GloryData out, converted by GetObject.
        /// </summary>
        public GloryPrototypeGroup.GloryData __Gen_Delegate_Imp1203(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GloryPrototypeGroup.GloryData __gen_ret = (GloryPrototypeGroup.GloryData)translator.GetObject(L, errFunc + 1, typeof(GloryPrototypeGroup.GloryData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-object variant of Imp1203 without the int argument, so nargs is 1.
        /// </summary>
        public GloryPrototypeGroup.GloryData __Gen_Delegate_Imp1204(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L,p0);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GloryPrototypeGroup.GloryData __gen_ret = (GloryPrototypeGroup.GloryData)translator.GetObject(L, errFunc + 1, typeof(GloryPrototypeGroup.GloryData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
