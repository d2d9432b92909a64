/*
 * Runs a Lua function, held by reference, from typed C# methods, one method for each delegate
 * signature. Each method takes the environment's lock and pushes an error handler and then the
 * referenced function onto the shared Lua stack. It converts its arguments to Lua values in
 * parameter order, runs the function in protected mode, and raises through the environment on
 * failure. When a result is expected, it is read from the slot just above the handler and
 * converted back. The stack is then cut to its height before the call. None of the methods writes
 * a field; each relies only on the inherited environment, function reference and handler
 * reference.
 */
namespace XLua
{
    using System;
	using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;
    using MelreBex.Common.Load;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Starts as an empty array; none of the methods here read or write it.
        /// </summary>
        internal static DelegateBridge[] DelegateBridgeList = new DelegateBridge[0];
        /// <summary>
        /// The initializer gives false, but the static constructor runs after it and sets true, so
        /// any read after the type is initialized sees true.
        /// </summary>
        public static bool Gen_Flag = false;
        private int _oldTop;

        static DelegateBridge()
        {
            Gen_Flag = true;
        }

        private Stack<int> _stack = new Stack<int>();

        /// <summary>
        /// All setup is left to the base constructor; every invoke method below reads the inherited
        /// luaEnv, luaReference and errorFuncRef that it prepares.
        /// </summary>
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

		/// <summary>
		/// Invokes the referenced Lua function with no arguments and discards anything it returns;
		/// the other methods follow the same stack pattern with typed arguments and results added.
		/// </summary>
		public void __Gen_Delegate_Imp0()
        {
			// The Lua state and its stack are shared by every caller of this environment, so the
			// whole push, call and pop sequence must run under one lock or concurrent calls would
			// interleave stack slots.
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				// errFunc is the stack index of the pushed handler; every later index in the
				// method is relative to it, so errFunc - 1 is the stack height before this call
				// began.
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				// The function must be pushed directly after the handler: lua_pcall expects it
				// below its arguments, and results replace it, so the first result lands at
				// errFunc + 1.
				LuaAPI.lua_getref(__L, luaReference);
				
				// Zero arguments and zero results; the last argument names the handler slot so Lua
				// runs it on an error before unwinding.
				int __gen_error = LuaAPI.lua_pcall(__L, 0, 0, errFunc);
				// On a nonzero status the exception is raised here and the settop below is
				// skipped; the lock statement still releases the lock as the exception leaves the
				// block.
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Restores the stack to its height before the call, removing the handler and any
				// leftover values.
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes two doubles and returns one number, for example 3.0 and 4.0 in and whatever the
        /// Lua function returns out.
        /// </summary>
        public double __Gen_Delegate_Imp1(double p0, double p1)
        {
            // Assigned inside the lock and returned after it, so the Lua stack is no longer
            // touched when the caller gets the value.
            double __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				// Arguments are pushed in parameter order, so p0 becomes the Lua function's first
				// parameter and p1 its second.
				LuaAPI.lua_pushnumber(__L, p0);
                LuaAPI.lua_pushnumber(__L, p1);
				
				// Two arguments and exactly one result are requested; Lua pads a missing return
				// with nil, so the result slot always exists.
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result is read before settop, which would otherwise discard it; a nil or
				// non-number result converts to 0.
				__gen_ret = (double)LuaAPI.lua_tonumber(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one string to the Lua function and discards any return values.
        /// </summary>
        public void __Gen_Delegate_Imp2(string p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one double; lua_pushnumber hands it over as a Lua number.
        /// </summary>
        public void __Gen_Delegate_Imp3(double p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushnumber(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one bool as a Lua boolean.
        /// </summary>
        public void __Gen_Delegate_Imp4(bool p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushboolean(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Enum arguments go through the environment's translator rather than a raw push, because
        /// the translator decides how an EnumAttributeType is represented in Lua.
        /// </summary>
        public void __Gen_Delegate_Imp5(EnumAttributeType p0, bool p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				// The translator is fetched only in methods that have a non-primitive argument or
				// result.
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				LuaAPI.lua_pushboolean(__L, p1);
				
				// The count 2 must match the number of pushes above; if it were lower, a pushed
				// value would be taken as the function.
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Same as the previous method with a second bool; three values are pushed, so pcall is
        /// told 3.
        /// </summary>
        public void __Gen_Delegate_Imp6(EnumAttributeType p0, bool p1, bool p2)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				LuaAPI.lua_pushboolean(__L, p1);
                LuaAPI.lua_pushboolean(__L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 3, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// The float widens to double when passed to lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp7(string p0, float p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
                LuaAPI.lua_pushnumber(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Two strings go in with raw pushes and the LogType enum through the translator; the order
        /// matches the parameters.
        /// </summary>
        public void __Gen_Delegate_Imp8(string p0, string p1, UnityEngine.LogType p2)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
                LuaAPI.lua_pushstring(__L, p1);
                translator.Push(__L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 3, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Both objects go through translator.Push, which chooses their Lua form from their static
        /// type.
        /// </summary>
        public void __Gen_Delegate_Imp9(UQtLeaf p0, UQtLeaf p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
                translator.Push(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Single-object variant of the previous method.
        /// </summary>
        public void __Gen_Delegate_Imp10(UQtLeaf p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes a Rect through the translator and converts the one result back to UQtNode.
        /// </summary>
        public UQtNode __Gen_Delegate_Imp11(UnityEngine.Rect p0)
        {
            UQtNode __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// GetObject is asked for UQtNode and its result is cast, so the Lua value must
				// convert to that type or the cast throws inside the lock.
				__gen_ret = (UQtNode)translator.GetObject(__L, errFunc + 1, typeof(UQtNode));
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// The trailing object array is spread into separate Lua arguments, giving the function a
        /// variable number of parameters after the string and bool.
        /// </summary>
        public void __Gen_Delegate_Imp12(string p0, bool p1, object[] p2)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
                LuaAPI.lua_pushboolean(__L, p1);
				// A null array adds no arguments, and an empty array behaves the same way.
				if(p2 != null)
				for (int __gen_i = 0; __gen_i < p2.Length; ++__gen_i) {
					// PushAny is used because element types are known only at run time.
					translator.PushAny(__L, p2[__gen_i]);
				}
				
				// The argument count is the two fixed values plus the array length; for example,
				// three elements give lua_pcall 5 arguments, and a null array gives 2.
				int __gen_error = LuaAPI.lua_pcall(__L, 2 + (p2 == null ? 0 : p2.Length), 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Returns the Lua function's result as a bool; lua_toboolean follows Lua truth rules, so
        /// only nil and false become false.
        /// </summary>
        public bool __Gen_Delegate_Imp13(BaseEntity p0)
        {
            bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// The whole Vector3 array goes through translator.Push as one Lua value, unlike the object
        /// arrays that are spread into separate arguments.
        /// </summary>
        public void __Gen_Delegate_Imp14(UnityEngine.Vector3[] p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// The path array is pushed as one value and the IPathTerrain through PushAny, since an
        /// interface-typed value is pushed by its run-time type.
        /// </summary>
        public void __Gen_Delegate_Imp15(UnityEngine.Vector3[] p0, SimpleAI.Navigation.IPathTerrain p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
                translator.PushAny(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one TPCamera through the translator and discards any return values.
        /// </summary>
        public void __Gen_Delegate_Imp16(TPCamera p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Uses the translator's dedicated Vector3 push instead of the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp17(UnityEngine.Vector3 p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.PushUnityEngineVector3(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one float, widened to double by lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp18(float p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushnumber(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one ECustomEvent enum through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp19(MelreBex.Common.ECustomEvent p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// The untyped first argument goes through PushAny, and the two state enums through Push,
        /// in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp20(object p0, EnumObjectState p1, EnumObjectState p2)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.PushAny(__L, p0);
                translator.Push(__L, p1);
                translator.Push(__L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 3, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one Loader through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp21(Loader p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// The name is pushed raw and the UnityEngine.Object through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp22(string p0, UnityEngine.Object p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
                translator.Push(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Both the dictionary and the object array go through translator.Push as single values, so
        /// the array is not spread here and pcall always gets 2 arguments.
        /// </summary>
        public void __Gen_Delegate_Imp23(Dictionary<string, UnityEngine.Object> p0, object[] p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
                translator.Push(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// The button is pushed by its static type and the three untyped objects by their run-time
        /// types.
        /// </summary>
        public void __Gen_Delegate_Imp24(ButtonScript p0, object p1, object p2, object p3)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
                translator.PushAny(__L, p1);
                translator.PushAny(__L, p2);
                translator.PushAny(__L, p3);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 4, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Integers use the xlua_ push and read calls in both directions; the result is read at
        /// errFunc + 1 as in the other returning methods.
        /// </summary>
        public int __Gen_Delegate_Imp25(int p0)
        {
            int __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.xlua_pushinteger(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.xlua_tointeger(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one int and discards any return values.
        /// </summary>
        public void __Gen_Delegate_Imp26(int p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.xlua_pushinteger(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// No arguments and one bool result; nil or false give false.
        /// </summary>
        public bool __Gen_Delegate_Imp27()
        {
            bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 0, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a GridView and returns the Lua function's single result read as an int.
        /// </summary>
        public int __Gen_Delegate_Imp28(GridView p0)
        {
            int __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.xlua_tointeger(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a GridView and an int and converts the result to ListItemBase through the
        /// translator.
        /// </summary>
        public ListItemBase __Gen_Delegate_Imp29(GridView p0, int p1)
        {
            ListItemBase __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
                LuaAPI.xlua_pushinteger(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The cast throws if GetObject's value does not match ListItemBase, and the settop
				// below is then skipped.
				__gen_ret = (ListItemBase)translator.GetObject(__L, errFunc + 1, typeof(ListItemBase));
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one Notification through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp30(Notification p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// The byte array goes in through the byte-array overload of lua_pushstring, not through
        /// the translator, followed by the int.
        /// </summary>
        public void __Gen_Delegate_Imp31(byte[] p0, int p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
                LuaAPI.xlua_pushinteger(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Same pushes as the previous method, plus one result read as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp32(byte[] p0, int p1)
        {
            bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
                LuaAPI.xlua_pushinteger(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// An int followed by the array elements as separate arguments; for example, two elements
        /// give lua_pcall 3 arguments, and a null array gives 1.
        /// </summary>
        public bool __Gen_Delegate_Imp33(int p0, object[] p1)
        {
            bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.xlua_pushinteger(__L, p0);
                if(p1 != null)
				for (int __gen_i = 0; __gen_i < p1.Length; ++__gen_i) {
					translator.PushAny(__L, p1[__gen_i]);
				}
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The single bool result sits at errFunc + 1 no matter how many arguments were
				// spread.
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one PacketDistributed through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp34(PacketDistributed p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one ParticleInstance through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp35(ParticleInstance p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one value of any type through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp36(object p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.PushAny(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one MovingJoystick through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp37(MovingJoystick p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one Gesture through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp38(Gesture p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Passes one GameObject through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp39(UnityEngine.GameObject p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        /// <summary>
        /// Takes a bool and returns the Lua result as a bool, read before settop discards it.
        /// </summary>
        public bool __Gen_Delegate_Imp40(bool p0)
        {
            bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushboolean(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
    }
}
