/*
 * Bridges C# delegate calls into one Lua function held by reference. Each method takes the Lua
 * environment's lock and pushes an error handler, the referenced function and its arguments onto
 * the shared Lua stack. It then runs the function in protected mode and converts any results back
 * to C# values. The errFunc index returned by load_error_func anchors every stack position:
 * arguments sit above it, results start at errFunc + 1, and errFunc - 1 is the stack height before
 * the call, to which each method resets the stack. The methods differ only in argument count, in
 * how each argument type is pushed and in how results are read, including ref and out parameters
 * taken from extra Lua results.
 */
namespace XLua
{
    using System;
	using System.Collections.Generic;
    using RealStatePtr = System.IntPtr;
	
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with fifteen arguments and discards any results. The pushes must
        /// follow the Lua parameter order, and their count must equal the 15 given to lua_pcall; an
        /// extra or missing push would shift every argument and leave stray values on the stack.
        /// Enums such as p1 go through translator.Push, general objects through PushAny, and int
        /// and bool values use the raw Lua pushes.
        /// </summary>
        public void __Gen_Delegate_Imp1542(System.Object p0,EnumMessageBoxType p1,System.Object p2,int p3,bool p4,System.Object p5,System.Object p6,System.Object p7,System.Object p8,bool p9,System.Object p10,System.Object p11,System.Object p12,bool p13,bool p14)
        {
			// The lock serializes use of the single Lua state reached through luaEnv. The index
			// arithmetic below assumes no other thread pushes or pops between these steps.
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                // load_error_func pushes the error handler and returns its stack index. Example:
                // with 4 values already on the stack, errFunc is 5, the function lands at 6 and p0
                // through p14 at 7 through 21.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the Lua function this bridge refers to; lua_pcall expects the function
                // directly below its arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.PushAny(L, p2);
                     LuaDLL.Lua.xlua_pushinteger(L, p3);
                    LuaDLL.Lua.lua_pushboolean(L, p4);
					translator.PushAny(L, p5);
					translator.PushAny(L, p6);
					translator.PushAny(L, p7);
					translator.PushAny(L, p8);
                    LuaDLL.Lua.lua_pushboolean(L, p9);
					translator.PushAny(L, p10);
					translator.PushAny(L, p11);
					translator.PushAny(L, p12);
                    LuaDLL.Lua.lua_pushboolean(L, p13);
                    LuaDLL.Lua.lua_pushboolean(L, p14);
                // With 0 results requested, lua_pcall pops the function and all 15 arguments,
                // leaving the handler at errFunc on top. A nonzero code means the Lua side raised
                // an error, which has already gone through the handler.
                var err = LuaDLL.Lua.lua_pcall(L, 15, 0, errFunc);
                // ThrowExceptionFromError receives errFunc - 1, the stack height before this call.
                // If it throws, the lock statement releases the lock as the exception leaves the
                // block, and the reset below is skipped.
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Restores the stack height from before the call and removes the handler; in the
                // example above, top goes back to 4.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
        }
        
        /// <summary>
        /// Takes seven arguments and converts the one result to MessageBox. The two enum arguments,
        /// p2 and p5, use translator.Push, and the float p6 is widened to a Lua number.
        /// </summary>
        public MessageBox __Gen_Delegate_Imp1543(System.Object p0,System.Object p1,EnumMessageBoxType p2,System.Object p3,System.Object p4,EnumMessageBoxCountDownType p5,float p6)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
					translator.Push(L, p2);
					translator.PushAny(L, p3);
					translator.PushAny(L, p4);
					translator.Push(L, p5);
                    LuaDLL.Lua.lua_pushnumber(L, p6);
                // Asking for exactly 1 result makes lua_pcall place it at errFunc + 1. It pads
                // with nil when the Lua function returns nothing and drops any extra values.
                var err = LuaDLL.Lua.lua_pcall(L, 7, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Must run before lua_settop, which discards the result slot. GetObject
                    // converts the Lua value there, and the explicit cast throws
                    // InvalidCastException if the object is not a MessageBox.
                    MessageBox __gen_ret = (MessageBox)translator.GetObject(L, errFunc + 1, typeof(MessageBox));
                // Pops the result and the handler together, taking the top from errFunc + 1 back
                // to errFunc - 1.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same pushes as the MessageBox variant plus an object and a bool, nine arguments
        /// in all, and converts the result to MessageBoxCountDown.
        /// </summary>
        public MessageBoxCountDown __Gen_Delegate_Imp1544(System.Object p0,System.Object p1,EnumMessageBoxType p2,System.Object p3,System.Object p4,EnumMessageBoxCountDownType p5,float p6,System.Object p7,bool p8)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
					translator.Push(L, p2);
					translator.PushAny(L, p3);
					translator.PushAny(L, p4);
					translator.Push(L, p5);
                    LuaDLL.Lua.lua_pushnumber(L, p6);
					translator.PushAny(L, p7);
                    LuaDLL.Lua.lua_pushboolean(L, p8);
                // The 9 here must track the nine pushes above; the single result lands at errFunc
                // + 1.
                var err = LuaDLL.Lua.lua_pcall(L, 9, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Read before the stack reset. A value GetObject yields that is not a
                    // MessageBoxCountDown makes the cast throw.
                    MessageBoxCountDown __gen_ret = (MessageBoxCountDown)translator.GetObject(L, errFunc + 1, typeof(MessageBoxCountDown));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes six arguments with one enum in second position and returns nothing. The void
        /// pattern skips result reading and only resets the stack.
        /// </summary>
        public void __Gen_Delegate_Imp1545(System.Object p0,EnumMessageBoxCountDownType p1,System.Object p2,System.Object p3,System.Object p4,System.Object p5)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.PushAny(L, p2);
					translator.PushAny(L, p3);
					translator.PushAny(L, p4);
					translator.PushAny(L, p5);
                // With nresults set to 0, lua_pcall itself drops any values the Lua function
                // returns.
                var err = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes seven arguments, two of them ints pushed with xlua_pushinteger at Lua parameter
        /// positions 3 and 4; returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1546(System.Object p0,System.Object p1,int p2,int p3,System.Object p4,System.Object p5,System.Object p6)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
                     LuaDLL.Lua.xlua_pushinteger(L, p2);
                     LuaDLL.Lua.xlua_pushinteger(L, p3);
					translator.PushAny(L, p4);
					translator.PushAny(L, p5);
					translator.PushAny(L, p6);
                // The 7 matches p0 through p6. Relative to errFunc, the function sits at errFunc +
                // 1, p0 at errFunc + 2 and p6 at errFunc + 8.
                var err = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments with the enum p1 second and returns the Lua result as BaseUI.
        /// </summary>
        public BaseUI __Gen_Delegate_Imp1547(System.Object p0,EnumUIType p1,System.Object p2,System.Object p3)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.PushAny(L, p2);
					translator.PushAny(L, p3);
                var err = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // If the Lua function returns nothing, the slot at errFunc + 1 holds the nil
                    // padding added by lua_pcall.
                    BaseUI __gen_ret = (BaseUI)translator.GetObject(L, errFunc + 1, typeof(BaseUI));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the four-argument BaseUI variant with a bool appended, so lua_pcall receives 5
        /// arguments.
        /// </summary>
        public BaseUI __Gen_Delegate_Imp1548(System.Object p0,EnumUIType p1,System.Object p2,System.Object p3,bool p4)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
					translator.PushAny(L, p2);
					translator.PushAny(L, p3);
                    LuaDLL.Lua.lua_pushboolean(L, p4);
                var err = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    BaseUI __gen_ret = (BaseUI)translator.GetObject(L, errFunc + 1, typeof(BaseUI));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and a nested enum and returns a nested UIItemNormalScr.UIItemMemberInfo
        /// value.
        /// </summary>
        public UIItemNormalScr.UIItemMemberInfo __Gen_Delegate_Imp1549(System.Object p0,UIItemNormalScr.EItemInfoType p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // The cast type matches the typeof passed to GetObject, so the conversion
                    // target and the declared return type agree.
                    UIItemNormalScr.UIItemMemberInfo __gen_ret = (UIItemNormalScr.UIItemMemberInfo)translator.GetObject(L, errFunc + 1, typeof(UIItemNormalScr.UIItemMemberInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes five arguments mixing two enums, a bool and an object; returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1550(System.Object p0,UIItemNormalScr.EItemInfoType p1,bool p2,System.Object p3,EnumIconColor p4)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
                    LuaDLL.Lua.lua_pushboolean(L, p2);
					translator.PushAny(L, p3);
					// EnumIconColor goes through translator.Push like the other enums, not through
					// PushAny.
					translator.Push(L, p4);
                var err = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments ending with a float, which lua_pushnumber widens to a double;
        /// returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1551(System.Object p0,UIItemNormalScr.EItemInfoType p1,bool p2,float p3)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.Push(L, p1);
                    LuaDLL.Lua.lua_pushboolean(L, p2);
                    // Widening float to double is exact, so a value such as 0.5f arrives in Lua as
                    // 0.5.
                    LuaDLL.Lua.lua_pushnumber(L, p3);
                var err = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Maps two Lua return values onto out parameters. The call takes one argument and requests
        /// 2 results, which lua_pcall stores at errFunc + 1 and errFunc + 2.
        /// </summary>
        public void __Gen_Delegate_Imp1552(System.Object p0,out float p1,out float p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                var err = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // If the Lua function returns only one value, lua_pcall pads the second slot
                    // with nil and lua_tonumber yields 0 for it, so p2 becomes 0f. Each double is
                    // narrowed to float.
                    p1 = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                    p2 = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 2);
                // Both outs are assigned before this reset, because the reset drops the two result
                // slots.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one argument and converts the result to UIPanel.
        /// </summary>
        public UIPanel __Gen_Delegate_Imp1553(System.Object p0)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                var err = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    UIPanel __gen_ret = (UIPanel)translator.GetObject(L, errFunc + 1, typeof(UIPanel));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes object and int arguments and returns the result as a plain object, so GetObject is
        /// asked for System.Object and no cast is needed.
        /// </summary>
        public System.Object __Gen_Delegate_Imp1554(System.Object p0,int p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(System.Object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the ref bool in as the third argument and overwrites it with the Lua function's
        /// first result.
        /// </summary>
        public void __Gen_Delegate_Imp1555(System.Object p0,System.Object p1,ref bool p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
                    LuaDLL.Lua.lua_pushboolean(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_toboolean follows Lua truthiness: nil and false give false, any other value
                // gives true. If the Lua function returns nothing, the nil padding makes p2 false
                // whatever value was passed in.
                p2 = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two objects and a Vector3 and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp1556(System.Object p0,System.Object p1,UnityEngine.Vector3 p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                    // The Vector3 goes through a push specialized for that struct instead of
                    // PushAny.
                    translator.PushUnityEngineVector3(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // A result that is not a number reads as 0 through lua_tonumber; the double is
                    // then narrowed to float.
                    float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and two ints and returns a Vector3.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1557(System.Object p0,int p1,int p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                     LuaDLL.Lua.xlua_pushinteger(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // The struct is filled through an out overload of translator.Get rather than
                    // through GetObject and a cast.
                    UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one argument and converts the result to UITabGroup.
        /// </summary>
        public UITabGroup __Gen_Delegate_Imp1558(System.Object p0)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                var err = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    UITabGroup __gen_ret = (UITabGroup)translator.GetObject(L, errFunc + 1, typeof(UITabGroup));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the ref list into Lua and replaces the caller's reference with the first Lua
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp1559(System.Object p0,System.Object p1,ref System.Collections.Generic.List<UILabel> p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
                    // The list is pushed with translator.Push rather than PushAny.
                    translator.Push(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The caller's variable is reassigned even when Lua hands back the same list. If
                // Lua returns nothing, p2 receives whatever GetObject produces for the nil slot.
                p2 = (System.Collections.Generic.List<UILabel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UILabel>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and an int and returns a UITab.
        /// </summary>
        public UITab __Gen_Delegate_Imp1560(System.Object p0,int p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    UITab __gen_ret = (UITab)translator.GetObject(L, errFunc + 1, typeof(UITab));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes five arguments, two ints between objects and the NumeralChangeType enum last;
        /// returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1561(System.Object p0,int p1,int p2,System.Object p3,NumeralChangeType p4)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                     LuaDLL.Lua.xlua_pushinteger(L, p2);
					translator.PushAny(L, p3);
					translator.Push(L, p4);
                var err = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes three objects and returns a GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1562(System.Object p0,System.Object p1,System.Object p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
					translator.PushAny(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes six arguments with the nested UIScrollView.Movement enum third and converts the
        /// result to a non-generic IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1563(System.Object p0,System.Object p1,UIScrollView.Movement p2,System.Object p3,System.Object p4,System.Object p5)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
					translator.Push(L, p2);
					translator.PushAny(L, p3);
					translator.PushAny(L, p4);
					translator.PushAny(L, p5);
                var err = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // The enumerator comes straight from GetObject; this method neither runs nor
                    // advances it.
                    System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two objects and returns a ListItemBase.
        /// </summary>
        public ListItemBase __Gen_Delegate_Imp1564(System.Object p0,System.Object p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    ListItemBase __gen_ret = (ListItemBase)translator.GetObject(L, errFunc + 1, typeof(ListItemBase));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two objects and returns a System.Type.
        /// </summary>
        public System.Type __Gen_Delegate_Imp1565(System.Object p0,System.Object p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and converts the result to an enumerator of string-keyed object pairs.
        /// </summary>
        public System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.Object>> __Gen_Delegate_Imp1566(System.Object p0)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                var err = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.Object>> __gen_ret = (System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.Object>>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.Object>>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only an int, so no translator is fetched, and reads the result as a byte array.
        /// </summary>
        public System.Byte[] __Gen_Delegate_Imp1567(int p0)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                     LuaDLL.Lua.xlua_pushinteger(L, p0);
                var err = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // lua_tobytes reads the Lua value at errFunc + 1 into a byte array; this has
                    // to happen before the reset removes that slot.
                    System.Byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns two ints from Lua: the first result becomes the return value and the second
        /// becomes the new p1, which is also passed in as the second argument. Example: if Lua
        /// returns 3 and 8, the method returns 3 and p1 becomes 8.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp1568(System.Object p0,ref int p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                // Requests 2 results, placed at errFunc + 1 and errFunc + 2.
                var err = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // The ref value comes from the second slot, errFunc + 2, because the first
                    // slot holds the return value.
                    p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                    int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the int variant but takes an Int16, which widens implicitly to int for
        /// xlua_pushinteger; -2 arrives in Lua as -2.
        /// </summary>
        public System.Byte[] __Gen_Delegate_Imp1569(System.Int16 p0)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                     LuaDLL.Lua.xlua_pushinteger(L, p0);
                var err = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the Int32 variant with ref p1, except the return value is narrowed to Int16.
        /// </summary>
        public System.Int16 __Gen_Delegate_Imp1570(System.Object p0,ref int p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                    // In the default unchecked context the cast keeps only the low 16 bits: a Lua
                    // result of 70000 becomes 4464, which is 70000 - 65536.
                    System.Int16 __gen_ret = (System.Int16)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A void method with ref int: p2 is passed in as the third argument and replaced by the
        /// single Lua result at errFunc + 1.
        /// </summary>
        public void __Gen_Delegate_Imp1571(System.Object p0,System.Object p1,ref int p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
					translator.PushAny(L, p1);
                     LuaDLL.Lua.xlua_pushinteger(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // With no return value in the first slot, the ref value comes from errFunc + 1,
                // not from errFunc + 2 as in the variants that return a value.
                p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object, a ref int and an int. It returns a byte array built from the first Lua
        /// result and sets p1 from the second. The ref argument is pushed in its own place, second,
        /// and p2 follows it.
        /// </summary>
        public System.Byte[] __Gen_Delegate_Imp1572(System.Object p0,ref int p1,int p2)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                     LuaDLL.Lua.xlua_pushinteger(L, p1);
                     LuaDLL.Lua.xlua_pushinteger(L, p2);
                var err = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                    // errFunc + 1 holds the byte array and errFunc + 2 the new p1; both are read
                    // before the reset.
                    p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                    System.Byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a float and a bool and no object, so no translator is needed; returns a byte
        /// array.
        /// </summary>
        public System.Byte[] __Gen_Delegate_Imp1573(System.Single p0,System.Boolean p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                    // The float is widened to a double before it reaches Lua.
                    LuaDLL.Lua.lua_pushnumber(L, p0);
                    LuaDLL.Lua.lua_pushboolean(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    System.Byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and a bool and returns a float.
        /// </summary>
        public System.Single __Gen_Delegate_Imp1574(System.Object p0,System.Boolean p1)
        {
			lock (luaEnv.luaEnvLock)
            { 
            
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                    LuaDLL.Lua.lua_pushboolean(L, p1);
                var err = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // As with the other float results, the double from lua_tonumber is narrowed to
                    // Single, and a result that is not a number reads as 0.
                    System.Single __gen_ret = (System.Single)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
