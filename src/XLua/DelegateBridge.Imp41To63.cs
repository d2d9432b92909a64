/*
 * Calls one Lua function, the one luaReference points to, from C#: each method turns its C#
 * arguments into Lua values, runs the function in protected mode and turns its first result back
 * into the declared C# return type. All of them share the bridge's luaEnv, whose lock, raw state
 * and translator they use, and the errorFuncRef handler that reports a failed call. The steps keep
 * the Lua stack balanced: on a normal return the stack ends at the height it had on entry, and a
 * failed call becomes an exception.
 */
namespace XLua
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// The wrappers GetDelegateByType hands out for the UI kit's delegate types, Imp41 to
        /// Imp63, each with the signature of the delegate it serves, in the same order as the
        /// ones above: handler, function, arguments, call, result, reset.
        /// </summary>
        public void __Gen_Delegate_Imp41(UnityEngine.GameObject p0, int p1, int p2)
        {
			// The lock keeps calls from different threads off the same Lua stack at once; the
			// whole sequence, down to the reset, must run under it.
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				// Puts the error handler on the stack and returns its index: with 4 values already
				// on the stack the handler lands at 5, so errFunc is 5, the function goes to 6 and
				// the arguments follow it.
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				// Pushes the referenced function right above the handler, where lua_pcall expects
				// it, below its arguments.
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				// Integers go in with xlua_pushinteger as Lua numbers; objects such as the
				// GameObject go through the translator.
				LuaAPI.xlua_pushinteger(__L, p1);
				LuaAPI.xlua_pushinteger(__L, p2);
				
				// The 3 is the count of arguments pushed and the 0 the count of results kept, so
				// Lua drops whatever the function returns; errFunc makes Lua call the handler on
				// an error.
				int __gen_error = LuaAPI.lua_pcall(__L, 3, 0, errFunc);
				// errFunc - 1 is the stack height before this method, 4 in the example, the height
				// to fall back to when the error is reported.
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Removes the handler and anything left above it, putting the stack back at its
				// height on entry; without this each call would leave the handler behind.
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public byte[] __Gen_Delegate_Imp42(string p0)
        {
            byte[] __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				// No translator is fetched here because a string goes in and a byte array comes
				// out through plain Lua calls.
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
				
				// Asking for exactly one result makes Lua pad with nil when the function returns
				// nothing and drop any extra, so the slot read next always exists.
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result sits where the function was, at errFunc + 1, which is 6 in the
				// example; lua_tobytes reads that Lua string as bytes.
				__gen_ret = LuaAPI.lua_tobytes(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp43(UnityEngine.Material p0)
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
        
        public void __Gen_Delegate_Imp44(UIDrawCall p0, UnityEngine.MeshFilter p1, UnityEngine.MeshRenderer p2)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				translator.Push(__L, p1);
				translator.Push(__L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 3, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public void __Gen_Delegate_Imp45(UnityEngine.GameObject p0, bool p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				// A bool goes in as a Lua boolean, not as a number.
				LuaAPI.lua_pushboolean(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public void __Gen_Delegate_Imp46(UnityEngine.GameObject p0, float p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				// lua_pushnumber takes a double, so the float is widened without losing precision.
				LuaAPI.lua_pushnumber(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public void __Gen_Delegate_Imp47(UnityEngine.GameObject p0, UnityEngine.Vector2 p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				// A Vector2 goes through the generic Push, unlike the Vector3 of Imp52, which has
				// its own push method on the translator.
				translator.Push(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public void __Gen_Delegate_Imp48(UnityEngine.GameObject p0, UnityEngine.GameObject p1)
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
        
        public void __Gen_Delegate_Imp49(UnityEngine.GameObject p0, UnityEngine.KeyCode p1)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				// The KeyCode enum is pushed through the translator, not as a plain integer.
				translator.Push(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public void __Gen_Delegate_Imp50(BetterList<UnityEngine.Vector3> p0, BetterList<UnityEngine.Vector2> p1, BetterList<UnityEngine.Color> p2, BetterList<UnityEngine.Vector3> p3, BetterList<UnityEngine.Vector4> p4)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				translator.Push(__L, p1);
				translator.Push(__L, p2);
				translator.Push(__L, p3);
				translator.Push(__L, p4);
				
				// Five arguments, matching the five lists pushed above; this count must change
				// with any push added or removed.
				int __gen_error = LuaAPI.lua_pcall(__L, 5, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public void __Gen_Delegate_Imp51(UIWidget p0, int p1, BetterList<UnityEngine.Vector3> p2, BetterList<UnityEngine.Vector2> p3, BetterList<UnityEngine.Color> p4)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				// The int between the objects is pushed as a number in its own place, so the
				// arguments keep the order p0 to p4.
				LuaAPI.xlua_pushinteger(__L, p1);
				translator.Push(__L, p2);
				translator.Push(__L, p3);
				translator.Push(__L, p4);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 5, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public bool __Gen_Delegate_Imp52(UnityEngine.Vector3 p0)
        {
            bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.PushUnityEngineVector3(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_toboolean follows Lua truth: only nil and false give false, so a function
				// returning 0 or an empty string yields true.
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public bool __Gen_Delegate_Imp53(UnityEngine.KeyCode p0)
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
				// A function that returns nothing gets a padded nil here, which reads as false.
				__gen_ret = LuaAPI.lua_toboolean(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public float __Gen_Delegate_Imp54(string p0)
        {
            float __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_tonumber gives a double, narrowed to float here; a result Lua cannot turn
				// into a number reads as 0, while a numeric string such as "2.5" gives 2.5.
				__gen_ret = (float)LuaAPI.lua_tonumber(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public UICamera.MouseOrTouch __Gen_Delegate_Imp55(int p0)
        {
            UICamera.MouseOrTouch __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.xlua_pushinteger(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// GetObject converts the Lua value at errFunc + 1 to UICamera.MouseOrTouch, and
				// the cast makes it the declared type.
				__gen_ret = (UICamera.MouseOrTouch)translator.GetObject(__L, errFunc + 1, typeof(UICamera.MouseOrTouch));
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public UICamera.MouseOrTouch __Gen_Delegate_Imp56(int p0, bool p1)
        {
            UICamera.MouseOrTouch __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.xlua_pushinteger(__L, p0);
				LuaAPI.lua_pushboolean(__L, p1);
				
				// Two arguments, the integer and then the bool, in parameter order.
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = (UICamera.MouseOrTouch)translator.GetObject(__L, errFunc + 1, typeof(UICamera.MouseOrTouch));
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp57(UnityEngine.Vector2 p0)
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
        
        public int __Gen_Delegate_Imp58()
        {
            int __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				// With no arguments the function sits alone above the handler, so 0 is passed as
				// the argument count.
				int __gen_error = LuaAPI.lua_pcall(__L, 0, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaAPI.xlua_tointeger(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public UICamera.Touch __Gen_Delegate_Imp59(int p0)
        {
            UICamera.Touch __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.xlua_pushinteger(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The same conversion as in Imp55, to UICamera.Touch this time.
				__gen_ret = (UICamera.Touch)translator.GetObject(__L, errFunc + 1, typeof(UICamera.Touch));
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public char __Gen_Delegate_Imp60(string p0, int p1, char p2)
        {
            char __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
				LuaAPI.xlua_pushinteger(__L, p1);
				// The char goes in as its character code: 'a' becomes 97.
				LuaAPI.xlua_pushinteger(__L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 3, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The integer result is turned back into a char by its code, so a Lua result of 65
				// comes back as 'A'.
				__gen_ret = (char)LuaAPI.xlua_tointeger(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public string __Gen_Delegate_Imp61(string p0)
        {
            string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				LuaAPI.lua_getref(__L, luaReference);
				
				LuaAPI.lua_pushstring(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_tostring converts a number result to text, so a function returning 42 yields
				// "42".
				__gen_ret = LuaAPI.lua_tostring(__L, errFunc + 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp62(UIPanel p0)
        {
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				// The UIPanel is pushed through the translator like the other UI objects.
				translator.Push(__L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 1, 0, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
        }
        
        public UnityEngine.Material __Gen_Delegate_Imp63(UIWidget p0, UnityEngine.Material p1)
        {
            UnityEngine.Material __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr __L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(__L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(__L, luaReference);
				
				translator.Push(__L, p0);
				translator.Push(__L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(__L, 2, 1, errFunc);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The returned Material comes back through GetObject typed as Material; the stack
				// is reset only after the value is read, because settop discards the result slot.
				__gen_ret = (UnityEngine.Material)translator.GetObject(__L, errFunc + 1, typeof(UnityEngine.Material));
				LuaAPI.lua_settop(__L, errFunc - 1);
			}
            return __gen_ret;
        }
    }
}
