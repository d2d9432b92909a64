/*
 * Lets C# code call a Lua function through a typed delegate signature. Each method passes its C#
 * arguments to the Lua function held by this bridge and converts the results back to C# values.
 * Every method follows the same sequence under the environment lock: push the error handler stored
 * under errorFuncRef, push the function stored under luaReference, push the arguments in parameter
 * order, then run lua_pcall with fixed argument and result counts. It then checks the status,
 * reads the results and cuts the stack back to its entry height. The handler's stack index,
 * errFunc, anchors every later position: the function and then its results start at errFunc + 1.
 */
namespace XLua {
    using System;
    
    
    public partial class DelegateBridge : DelegateBridgeBase {
        
        /// <summary>
        /// Calls the Lua function with one integer and asks for three results. The first result
        /// becomes the bool return value, and the second and third fill p1 and p2. The out
        /// parameters are never sent to Lua; they exist only as extra return values.
        /// </summary>
        public bool __Gen_Delegate_Imp1135(int p0, out int p1, out int p2) {
            // Serializes use of the single Lua state shared by all bridges of this environment. C#
            // Monitor locks are reentrant, so a Lua function that calls back into C# on the same
            // thread can enter another bridge method without blocking.
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and returns its absolute stack index, from which every
                // later index is an offset. Example: with 5 values already on the stack, errFunc
                // is 6 and the Lua function goes to 7. After the call the results occupy 7, 8 and
                // 9.
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                // The function must sit directly above the handler and below its arguments,
                // because lua_pcall takes the function from beneath the argument count it is
                // given.
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // Passes 1 argument and asks for exactly 3 results. Lua pads missing results with
                // nil and drops extra ones, so the fixed offsets below always name valid stack
                // slots. The handler at errFunc sees any error before the stack unwinds.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 3, errFunc);
                // A nonzero status means the Lua function raised an error. errFunc - 1 is the
                // stack height this method started from, and it is passed along with the error. No
                // result is read on this path because the call throws.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The second result is at errFunc + 2; in the example above (errFunc 6) that is
                // slot 8, and p2 comes from slot 9. Both are read before the settop below discards
                // them.
                p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including the number 0, gives true. A Lua function that returns nothing
                // therefore yields false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                // Drops the handler and all results, leaving the stack at its height on entry.
                // Without this, each call would leave values behind and the stack would keep
                // growing.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one arbitrary object and converts the single Lua result into a MountModule
        /// through the translator.
        /// </summary>
        public MountModule __Gen_Delegate_Imp1136(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                // The translator belongs to this environment and maps C# objects to Lua values and
                // back. Methods that push only primitives, such as the one above, do not need it.
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                // The static type is object, so PushAny picks the Lua representation from the
                // runtime type of p0, including the case where p0 is null.
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Conversion happens after lua_pcall has returned. Any exception from GetObject or
                // from the cast is therefore raised in C#, outside Lua's protected call.
                MountModule __gen_ret = (MountModule)translator.GetObject(L, errFunc + 1, typeof(MountModule));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as the method above, but the single result is converted to a List of
        /// MountPrototype. How the Lua value becomes that list is left to the translator's
        /// GetObject.
        /// </summary>
        public System.Collections.Generic.List<MountPrototype> __Gen_Delegate_Imp1137(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The requested Type tells GetObject which conversion to apply, and the cast then
                // narrows the returned object to the list type.
                System.Collections.Generic.List<MountPrototype> __gen_ret = (System.Collections.Generic.List<MountPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MountPrototype>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one result out, converted to WingsModule the same way as the module
        /// lookup above.
        /// </summary>
        public WingsModule __Gen_Delegate_Imp1138(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read from errFunc + 1, the slot the Lua function itself occupied
                // before the call replaced it with its first result.
                WingsModule __gen_ret = (WingsModule)translator.GetObject(L, errFunc + 1, typeof(WingsModule));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to a List of WingsPrototype through
        /// GetObject.
        /// </summary>
        public System.Collections.Generic.List<WingsPrototype> __Gen_Delegate_Imp1139(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<WingsPrototype> __gen_ret = (System.Collections.Generic.List<WingsPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<WingsPrototype>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersModule.
        /// </summary>
        public TransformersModule __Gen_Delegate_Imp1140(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned value is taken before the stack is reset, because settop would
                // discard the slot it lives in.
                TransformersModule __gen_ret = (TransformersModule)translator.GetObject(L, errFunc + 1, typeof(TransformersModule));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to a List of TransformersPrototype.
        /// </summary>
        public System.Collections.Generic.List<TransformersPrototype> __Gen_Delegate_Imp1141(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<TransformersPrototype> __gen_ret = (System.Collections.Generic.List<TransformersPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TransformersPrototype>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to a Dictionary keyed by int with
        /// TransformersInfo values. The translator decides how a Lua table's keys and values map to
        /// it.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, com.mile.common.message.TransformersInfo> __Gen_Delegate_Imp1142(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, com.mile.common.message.TransformersInfo> __gen_ret = (System.Collections.Generic.Dictionary<int, com.mile.common.message.TransformersInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, com.mile.common.message.TransformersInfo>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two arguments, an object and then an int, pushed in that order. The stack order must
        /// match the Lua function's parameter order, because Lua binds arguments by position.
        /// </summary>
        public com.mile.common.message.TransformersInfo __Gen_Delegate_Imp1143(object p0, int p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                // The int is pushed as a Lua integer rather than through the translator; only the
                // object argument needs runtime type dispatch.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // 2 arguments and 1 result. The argument count must equal the number of values
                // pushed after the function, or lua_pcall would treat the wrong slot as the
                // function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.TransformersInfo __gen_ret = (com.mile.common.message.TransformersInfo)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.TransformersInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The enum argument goes through the translator's typed Push overload rather than PushAny.
        /// This matches the typed Get used by the enum-returning methods further down.
        /// </summary>
        public System.Collections.Generic.List<string> __Gen_Delegate_Imp1144(object p0, EnumProfession p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The single result is converted to a List of string through GetObject.
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments as the method above, an object and an EnumProfession, but the result is
        /// converted to a List of int.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp1145(object p0, EnumProfession p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int go to Lua, and the single result is converted to WingsInfoMsg.
        /// </summary>
        public com.mile.common.message.WingsInfoMsg __Gen_Delegate_Imp1146(object p0, int p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.WingsInfoMsg __gen_ret = (com.mile.common.message.WingsInfoMsg)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.WingsInfoMsg));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and two ints go to Lua in parameter order, so lua_pcall is told 3 arguments.
        /// The single result is converted to WingsInfoMsg.
        /// </summary>
        public com.mile.common.message.WingsInfoMsg __Gen_Delegate_Imp1147(object p0, int p1, int p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                // Argument count 3 counts p0, p1 and p2; the function below them at errFunc + 1 is
                // not counted.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                com.mile.common.message.WingsInfoMsg __gen_ret = (com.mile.common.message.WingsInfoMsg)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.WingsInfoMsg));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns nothing, so lua_pcall is asked for 0 results, and any values the Lua function
        /// returns are dropped by Lua itself.
        /// </summary>
        public void __Gen_Delegate_Imp1148(object p0, EnumSystemOpen p1, int p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                // With 0 results requested, a successful call leaves the stack top at errFunc, the
                // handler. The settop below is still needed to remove the handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersUI.
        /// </summary>
        public TransformersUI __Gen_Delegate_Imp1149(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersUI __gen_ret = (TransformersUI)translator.GetObject(L, errFunc + 1, typeof(TransformersUI));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an EnumSystemOpen go to Lua, and the single result is converted to
        /// UIToggle.
        /// </summary>
        public UIToggle __Gen_Delegate_Imp1150(object p0, EnumSystemOpen p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIToggle __gen_ret = (UIToggle)translator.GetObject(L, errFunc + 1, typeof(UIToggle));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both arguments are pushed with PushAny in parameter order; the single result is
        /// converted to TransformersColorData.
        /// </summary>
        public TransformersColorData __Gen_Delegate_Imp1151(object p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersColorData __gen_ret = (TransformersColorData)translator.GetObject(L, errFunc + 1, typeof(TransformersColorData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments and no results. The order on the stack is p0 through p6 exactly as
        /// declared: object, two ints, object, then three booleans.
        /// </summary>
        public void __Gen_Delegate_Imp1152(object p0, int p1, int p2, object p3, bool p4, bool p5, bool p6) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                // lua_pushboolean pushes real Lua booleans, so the Lua side sees true or false,
                // not numbers.
                LuaDLL.Lua.lua_pushboolean(L, p4);
                LuaDLL.Lua.lua_pushboolean(L, p5);
                LuaDLL.Lua.lua_pushboolean(L, p6);
                // The 7 must match the seven pushes above. With errFunc 4, the function is at 5
                // and the arguments occupy 6 to 12 before the call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects in; the single result is converted to TransformersItemData.
        /// </summary>
        public TransformersItemData __Gen_Delegate_Imp1153(object p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersItemData __gen_ret = (TransformersItemData)translator.GetObject(L, errFunc + 1, typeof(TransformersItemData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersTimeData.
        /// </summary>
        public TransformersTimeData __Gen_Delegate_Imp1154(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersTimeData __gen_ret = (TransformersTimeData)translator.GetObject(L, errFunc + 1, typeof(TransformersTimeData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersCostItem.
        /// </summary>
        public TransformersCostItem __Gen_Delegate_Imp1155(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersCostItem __gen_ret = (TransformersCostItem)translator.GetObject(L, errFunc + 1, typeof(TransformersCostItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersLimitItem.
        /// </summary>
        public TransformersLimitItem __Gen_Delegate_Imp1156(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersLimitItem __gen_ret = (TransformersLimitItem)translator.GetObject(L, errFunc + 1, typeof(TransformersLimitItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersTimeItem.
        /// </summary>
        public TransformersTimeItem __Gen_Delegate_Imp1157(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersTimeItem __gen_ret = (TransformersTimeItem)translator.GetObject(L, errFunc + 1, typeof(TransformersTimeItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is converted to TransformersColorItem.
        /// </summary>
        public TransformersColorItem __Gen_Delegate_Imp1158(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TransformersColorItem __gen_ret = (TransformersColorItem)translator.GetObject(L, errFunc + 1, typeof(TransformersColorItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object, an EnumSystemOpen and a bool go to Lua, and the first result is read with Lua
        /// truthiness as the return value.
        /// </summary>
        public bool __Gen_Delegate_Imp1159(object p0, EnumSystemOpen p1, bool p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A Lua function that returns nil or nothing here yields false, because lua_pcall
                // pads the missing result with nil.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The out parameter p2 sits in the middle of the C# signature but is skipped when pushing.
        /// Lua receives four arguments (p0, p1, p3, p4) and returns two values: the bool return
        /// value and then the string for p2.
        /// </summary>
        public bool __Gen_Delegate_Imp1160(object p0, EnumSystemOpen p1, out string p2, bool p3, bool p4) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                // 4 arguments, not 5, because p2 is output only; 2 results. Example: with errFunc
                // 3, the bool lands at 4 and the string at 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The second result fills p2 before the first is read. The order of these two
                // reads does not matter, since both happen before the settop.
                p2 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the method above, except the second argument is an object pushed with
        /// PushAny instead of an enum. Lua still gets four arguments and returns the bool and the
        /// string for p2.
        /// </summary>
        public bool __Gen_Delegate_Imp1161(object p0, object p1, out string p2, bool p3, bool p4) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string for the out parameter comes from errFunc + 2, one slot above the bool
                // return value.
                p2 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object, an EnumSystemOpen and a long go to Lua, and no result is requested.
        /// </summary>
        public void __Gen_Delegate_Imp1162(object p0, EnumSystemOpen p1, long p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                // The long goes through the 64-bit integer entry point, the counterpart of the
                // lua_toint64 read in the next method.
                LuaDLL.Lua.lua_pushint64(L, p2);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// An object and an EnumSystemOpen go to Lua, and the single result is read back as a
        /// 64-bit integer.
        /// </summary>
        public long __Gen_Delegate_Imp1163(object p0, EnumSystemOpen p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read with the 64-bit reader so the full long range is taken from
                // the Lua value.
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the single result is read as a SystemOpenLimitPrototype.EnumBtnType.
        /// </summary>
        public SystemOpenLimitPrototype.EnumBtnType __Gen_Delegate_Imp1164(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SystemOpenLimitPrototype.EnumBtnType __gen_ret;
                // The typed Get fills the enum through an out parameter, unlike the
                // GetObject-and-cast used above for reference and collection results.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an EnumBtnType go to Lua with no result requested; the enum uses the same
        /// typed Push as the other enum arguments.
        /// </summary>
        public void __Gen_Delegate_Imp1165(object p0, SystemOpenLimitPrototype.EnumBtnType p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in; the single result is read as a SystemOpenLimitPrototype.EnumLimitType.
        /// </summary>
        public SystemOpenLimitPrototype.EnumLimitType __Gen_Delegate_Imp1166(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SystemOpenLimitPrototype.EnumLimitType __gen_ret;
                // The typed Get for this enum is the read side of the Push used by the next
                // method, so the enum travels both ways through matching translator calls.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an EnumLimitType go to Lua, and no result is requested.
        /// </summary>
        public void __Gen_Delegate_Imp1167(object p0, SystemOpenLimitPrototype.EnumLimitType p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in; the single result is read as a SystemOpenLimitPrototype.EnumPosition
        /// through the typed Get.
        /// </summary>
        public SystemOpenLimitPrototype.EnumPosition __Gen_Delegate_Imp1168(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SystemOpenLimitPrototype.EnumPosition __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an EnumPosition go to Lua, and no result is requested.
        /// </summary>
        public void __Gen_Delegate_Imp1169(object p0, SystemOpenLimitPrototype.EnumPosition p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, this.luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                // 2 arguments and 0 results; on success only the handler remains above the entry
                // height.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Restores the stack to its entry height, as every method here does on success.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
