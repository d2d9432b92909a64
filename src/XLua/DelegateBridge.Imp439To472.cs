/*
 * Each method calls one Lua function, the one held by luaReference, under a C# delegate signature.
 * The method locks the Lua environment and pushes the error handler, then the function, then its
 * arguments from left to right. It runs them with lua_pcall, reads any results back into C#
 * values, and cuts the stack back to its height on entry. All methods share luaEnv, its raw state
 * pointer, its translator, errorFuncRef and luaReference, and they share this order of steps. They
 * differ only in how many values they push, which push call each parameter type gets, and how many
 * results they read. The handler's stack index, errFunc, anchors every later step: results are
 * read at errFunc + 1 and up, and the stack is reset to errFunc - 1.
 */
namespace XLua {
    public partial class DelegateBridge : DelegateBridgeBase {
        /// <summary>
        /// Calls the Lua function with four arguments and discards anything it returns. The int
        /// parameters go through xlua_pushinteger and the long through lua_pushint64, so each Lua
        /// argument is pushed with the width of its C# parameter. The object parameter p0 goes
        /// through translator.PushAny, and in every method of this file p0 is the first argument
        /// Lua receives.
        /// </summary>
        public void __Gen_Delegate_Imp439(object p0, int p1, long p2, int p3)
        {
            // luaEnvLock is shared by every bridge of this environment, so only one thread drives
            // the raw Lua state at a time. A C# lock can be re-entered by the thread that holds
            // it, so a Lua callback that reaches another bridge on the same thread does not
            // deadlock. The lock is also released if the call below ends in an exception.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler stored under errorFuncRef and returns its
                // stack index. For example, if three slots are in use on entry, the handler lands
                // at 4, errFunc is 4, the function goes to 5 and the arguments go to 6 and up.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed after the handler and before any argument, because
                // lua_pcall finds the function directly below the arguments it is told to take.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // p2 is a long, so it goes through lua_pushint64 and not the int push used for p1
                // and p3.
                LuaDLL.Lua.lua_pushint64(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // The 4 must equal the number of pushes above; with a wrong count lua_pcall would
                // treat another stack slot as the function. nresults 0 drops every return value.
                // errFunc tells lua_pcall which slot holds the message handler it calls when the
                // function raises an error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Resetting the top to errFunc - 1 pops the handler, so the stack does not grow
                // from one call to the next. In the example above this sets the top back to 3.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes three arguments and returns nothing. The enum parameter is handed to
        /// translator.Push, while the object parameter p0 goes through PushAny; all later methods
        /// with enum parameters follow the same split.
        /// </summary>
        public void __Gen_Delegate_Imp440(object p0, EnumEquipPartType p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushint64(L, p2);
                
                // Three values were pushed: an object, an enum and a long. The count must change
                // together with the parameter list.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments: an object, a long, an enum and a bool. The bool goes through
        /// lua_pushboolean, so Lua receives true or false and not a number.
        /// </summary>
        public void __Gen_Delegate_Imp441(object p0, long p1, EnumEquipPartType p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                translator.Push(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // Four pushes, matching the four parameters. The Lua function sees them by
                // position, so the push order must follow the declared parameter order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same three types as Imp440, but the long comes before the enum. Lua receives them in
        /// this swapped order, matching this signature and not Imp440's.
        /// </summary>
        public void __Gen_Delegate_Imp442(object p0, long p1, EnumEquipPartType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                translator.Push(L, p2);
                
                // The 3 counts p0, p1 and p2; the call returns nothing.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments with two object slots, p0 and p3. Both go through PushAny, and the enum
        /// and the long sit between them in declared order.
        /// </summary>
        public void __Gen_Delegate_Imp443(object p0, EnumEquipPartType p1, long p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushint64(L, p2);
                translator.PushAny(L, p3);
                
                // Four pushes are counted here; the trailing object p3 is included.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments with two longs, p2 and p4, each pushed through lua_pushint64, and an int
        /// between them.
        /// </summary>
        public void __Gen_Delegate_Imp444(object p0, EnumEquipPartType p1, long p2, int p3, long p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushint64(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.lua_pushint64(L, p4);
                
                // The count of 5 covers the object, the enum, the long, the int and the second
                // long, in that order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// First method of this file that returns a value. With nresults 1, lua_pcall leaves
        /// exactly one result in the slot where the function was. If the Lua function returns
        /// nothing, that slot is nil, and extra returns are dropped.
        /// </summary>
        public ItemDataInfo __Gen_Delegate_Imp445(object p0, int p1, int p2)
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
                
                // The second argument to lua_pcall, 3, counts the pushes; the third, 1, asks for a
                // single result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The single result sits at errFunc + 1, the old function slot; with errFunc 4
                // that is index 5. translator.GetObject converts it for the type ItemDataInfo. If
                // a non-null object of an unrelated type comes back, the cast throws
                // InvalidCastException.
                ItemDataInfo __gen_ret = (ItemDataInfo)translator.GetObject(L, errFunc + 1, typeof(ItemDataInfo));
                // The result is read before this settop because the settop pops it along with the
                // handler.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and an enum and returns a list read from the one Lua result.
        /// </summary>
        public System.Collections.Generic.List<com.mile.common.message.EquipInfo> __Gen_Delegate_Imp446(object p0, EnumEquipOperateUIType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The typeof argument names the full generic list type that GetObject must
                // produce, and the cast that follows must name the same type.
                System.Collections.Generic.List<com.mile.common.message.EquipInfo> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.EquipInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.EquipInfo>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an int read directly from the Lua stack. There is no translator conversion and
        /// no cast.
        /// </summary>
        public int __Gen_Delegate_Imp447(object p0, int p1, int p2)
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
                
                // Three arguments and one result: the object and two ints.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the result slot errFunc + 1 as an int.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, two ints and a bool, and returns the one Lua result as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp448(object p0, int p1, int p2, bool p3)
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
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // nresults 1: a missing return leaves nil in the result slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the Lua value in slot errFunc + 1 into a managed string. This
                // must happen before the settop below pops that value.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call with two leading objects, each pushed through PushAny, then two ints.
        /// </summary>
        public void __Gen_Delegate_Imp449(object p0, object p1, int p2, int p3)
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
                
                // Four pushes counted, no results kept.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two object arguments, one converted result of type EquipInfo.
        /// </summary>
        public com.mile.common.message.EquipInfo __Gen_Delegate_Imp450(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // 2 arguments, 1 result. Only the arguments are counted; the function slot below
                // them is not.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Same read as Imp445 at errFunc + 1, but converted for the EquipInfo message
                // type.
                com.mile.common.message.EquipInfo __gen_ret = (com.mile.common.message.EquipInfo)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.EquipInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a long from five arguments. The long parameter p2 is pushed with lua_pushint64
        /// among the int pushes, in declared order.
        /// </summary>
        public long __Gen_Delegate_Imp451(object p0, int p1, long p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushint64(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // Five arguments are pushed; one result is read.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toint64 reads the result as a 64-bit value, matching the long return type,
                // where xlua_tointeger would give an int.
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object plus three ints, returning one int. The pattern is Imp447's with one more
        /// argument.
        /// </summary>
        public int __Gen_Delegate_Imp452(object p0, int p1, int p2, int p3)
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
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // The count rises to 4 for the third int; the result still lands at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two enum parameters, p1 and p3, each go through translator.Push, with the int p2 pushed
        /// between them by xlua_pushinteger.
        /// </summary>
        public System.Collections.Generic.List<com.mile.common.message.EquipInfo> __Gen_Delegate_Imp453(object p0, EnumEquipPartType p1, int p2, EnumEquipOperateUIType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
                
                // Four arguments, one list result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is converted for the same EquipInfo list type as in Imp446.
                System.Collections.Generic.List<com.mile.common.message.EquipInfo> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.EquipInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.EquipInfo>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and an enum in, a bool out.
        /// </summary>
        public bool __Gen_Delegate_Imp454(object p0, object p1, EnumEquipOperateUIType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false read as false. A
                // returned 0 or empty string reads as true, and a missing return, which lua_pcall
                // pads to nil, reads as false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object and one int in; the result is converted for the EquipDecomposeData type.
        /// </summary>
        public EquipDecomposeData __Gen_Delegate_Imp455(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two arguments and one result, read at errFunc + 1 below.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EquipDecomposeData __gen_ret = (EquipDecomposeData)translator.GetObject(L, errFunc + 1, typeof(EquipDecomposeData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The int array is spread over the stack, one Lua argument per element, after p0. The Lua
        /// function receives separate values, not a single table.
        /// </summary>
        public void __Gen_Delegate_Imp456(object p0, int[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // A null array pushes nothing, so the Lua function gets only p0. An empty array
                // does the same through the loop bound.
                if (p1 != null) for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
                        LuaDLL.Lua.xlua_pushinteger(L, p1[__gen_i]);
                    }
                
                // The count repeats the null test so that it equals the number of pushes: 1 for p0
                // plus the element count. A null or empty array gives 1, and an array of three
                // gives 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single object argument; the result is converted for the UIToggle type.
        /// </summary>
        public UIToggle __Gen_Delegate_Imp457(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // One argument and one result. The result replaces the function in slot errFunc +
                // 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast must name the same type as the typeof passed to GetObject.
                UIToggle __gen_ret = (UIToggle)translator.GetObject(L, errFunc + 1, typeof(UIToggle));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp457, but the result is converted for the UIGrid type.
        /// </summary>
        public UIGrid __Gen_Delegate_Imp458(object p0)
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
                // The result is read at errFunc + 1 before the settop that drops it.
                UIGrid __gen_ret = (UIGrid)translator.GetObject(L, errFunc + 1, typeof(UIGrid));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and an EnumEquipOperateUIType value in, nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp459(object p0, EnumEquipOperateUIType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two pushes, zero results kept.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same arguments as Imp459, but one result is converted for the EquipOperateUIData type.
        /// </summary>
        public EquipOperateUIData __Gen_Delegate_Imp460(object p0, EnumEquipOperateUIType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result comes from errFunc + 1, like every single-result method here.
                EquipOperateUIData __gen_ret = (EquipOperateUIData)translator.GetObject(L, errFunc + 1, typeof(EquipOperateUIData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and int in; the result is converted for a list of ints.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp461(object p0, int p1)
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
                // The typeof and the cast both name List<int>; they must stay in step if the
                // return type changes.
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and an EnumSex value in; the one result is read as a string, as in Imp448.
        /// </summary>
        public string __Gen_Delegate_Imp462(object p0, EnumSex p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read into a managed string before the stack is reset.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments as Imp462, but the result is converted for a list of strings and not read
        /// as one string.
        /// </summary>
        public System.Collections.Generic.List<string> __Gen_Delegate_Imp463(object p0, EnumSex p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for List<string>, and the cast uses the same type.
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call: object, object, int, object. The int is the only argument not sent through
        /// PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp464(object p0, object p1, int p2, object p3)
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
                translator.PushAny(L, p3);
                
                // The count 4 includes the final object p3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five object arguments, all sent through PushAny. The one result is converted for the
        /// non-generic IEnumerator type.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp465(object p0, object p1, object p2, object p3, object p4)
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
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five pushes, one result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Only the IEnumerator interface is requested, so the cast succeeds for any
                // returned object that implements it.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns two values: the first Lua return becomes the method's int result, and the second
        /// fills the out parameter p3.
        /// </summary>
        public int __Gen_Delegate_Imp466(object p0, int p1, bool p2, out int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // nresults 2 fixes the results at two slots, errFunc + 1 and errFunc + 2. Either
                // is nil if the Lua function returns fewer values.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The second result sits one slot above the first. With errFunc 4, the returns are
                // at 5 and 6. p3 is set here, before the method's own result is read, and both
                // reads come before the settop that pops them.
                p3 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments, the most of any method here. Five are objects sent through PushAny, and
        /// the EnumItemViewType value in fourth position goes through Push.
        /// </summary>
        public void __Gen_Delegate_Imp467(object p0, object p1, object p2, EnumItemViewType p3, object p4, object p5)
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
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                // The count 6 matches the six pushes above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single object argument; the result is converted for the PackageItem type.
        /// </summary>
        public PackageItem __Gen_Delegate_Imp468(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // One argument, one result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PackageItem __gen_ret = (PackageItem)translator.GetObject(L, errFunc + 1, typeof(PackageItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The enum parameter is of the nested type UIItemNormalScr.EItemInfoType and goes through
        /// translator.Push like the other enums. It is followed by a bool and an object.
        /// </summary>
        public void __Gen_Delegate_Imp469(object p0, UIItemNormalScr.EItemInfoType p1, bool p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
                
                // Four pushes, no results kept.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single object argument; the result is converted for the ItemPrototype type.
        /// </summary>
        public ItemPrototype __Gen_Delegate_Imp470(object p0)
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
                // Read at errFunc + 1, then cast.
                ItemPrototype __gen_ret = (ItemPrototype)translator.GetObject(L, errFunc + 1, typeof(ItemPrototype));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object argument; the result is converted for a list of PackageItem, the element
        /// type Imp468 returns singly.
        /// </summary>
        public System.Collections.Generic.List<PackageItem> __Gen_Delegate_Imp471(object p0)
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
                // The list type in typeof and in the cast must match the declared return type.
                System.Collections.Generic.List<PackageItem> __gen_ret = (System.Collections.Generic.List<PackageItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PackageItem>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object argument; the one Lua result is converted for the MarketStallSimpleBag
        /// type.
        /// </summary>
        public MarketStallSimpleBag __Gen_Delegate_Imp472(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // One argument, one result, as in the other single-object methods here.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The converted value is kept in a local so it can be returned after the settop
                // has cleared the stack.
                MarketStallSimpleBag __gen_ret = (MarketStallSimpleBag)translator.GetObject(L, errFunc + 1, typeof(MarketStallSimpleBag));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
