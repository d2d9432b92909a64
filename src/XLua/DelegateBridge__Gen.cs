/*
 * Forwards C# delegate calls into one Lua function held by this bridge and converts its result
 * back to C#. Each method takes the environment lock and pushes, in order, an error handler, the
 * referenced Lua function and its arguments onto the shared Lua stack. It then runs lua_pcall and,
 * on a nonzero status, hands the error to the environment. Any result is read from the slot just
 * above the handler, and the stack is then cut back to its height before the call. The methods
 * rely only on luaEnv, luaReference and errorFuncRef, and set no fields of their own.
 */
namespace XLua 
{
	using System;
	using System.Collections.Generic;


	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Calls the referenced Lua function with one argument of any type and converts its single
		/// result to a List of ApplyMemberData. The numbered steps below are the pattern every
		/// method in this class repeats; only the argument pushes, the counts given to lua_pcall
		/// and the result conversion change.
		/// </summary>
		public System.Collections.Generic.List<com.mile.common.message.ApplyMemberData> __Gen_Delegate_Imp1241(object p0)
		{
			// Holds the environment lock for the whole call. The Lua stack behind rawL is shared
			// state, and pushes from another thread in between would shift every index computed
			// from errFunc.
			lock (luaEnv.luaEnvLock)
			{
				// The raw state pointer is read inside the lock, so all stack work below happens
				// on one state while the lock is held.
				System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and keeps its stack index, which every later index is
                // relative to. For example, with 3 values already on the stack the handler lands
                // at 4, the function at 5 and the argument at 6.
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				// Pushes the Lua function stored under luaReference so it sits at errFunc + 1,
				// directly above the handler. That is where lua_pcall expects the function, below
				// its arguments.
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				// PushAny chooses a conversion from the runtime type of p0, because the parameter
				// is typed object.
				translator.PushAny(L, p0);
				
                // Runs the function with 1 argument and asks for exactly 1 result, using errFunc
                // as the message handler. Lua pops the function and argument and leaves the result
                // where the function was, at errFunc + 1. A missing return is padded with nil.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // On a nonzero status the error is passed on with errFunc - 1, the stack height
                // before this method pushed anything.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Asks the translator to convert the slot at errFunc + 1 to the declared list
				// type, then casts the object it returns. This read has to come before the settop
				// below, which discards that slot.
				System.Collections.Generic.List<com.mile.common.message.ApplyMemberData> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.ApplyMemberData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.ApplyMemberData>));
                // Cuts the stack back to errFunc - 1, removing both the result and the handler, so
                // the caller's stack is left as it was. Without this, each call would leave two
                // values behind. In the example above, the top returns to 3.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Same one-argument call shape as the method above, with the result converted to a
		/// Dictionary from int to WarGroupSkillPrototype.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, WarGroupSkillPrototype> __Gen_Delegate_Imp1242(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The typeof argument fixes the exact dictionary type the translator is asked to
				// produce; the cast then only narrows the returned object to that type.
				System.Collections.Generic.Dictionary<int, WarGroupSkillPrototype> __gen_ret = (System.Collections.Generic.Dictionary<int, WarGroupSkillPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, WarGroupSkillPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Calls the Lua function for its effects only, with two arguments of any type and one
		/// WarGroupModule.EGetWargroupInfoType value, and reads no result.
		/// </summary>
		public void __Gen_Delegate_Imp1243(object p0, object p1, WarGroupModule.EGetWargroupInfoType p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The enum goes through the typed Push overload rather than PushAny, so its
                // conversion is chosen from the static parameter type.
                translator.Push(L, p2);
				
                // Three arguments and zero results: after a successful call only the handler
                // remains above the caller's values, at errFunc.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Still needed with no result, to pop the handler pushed at errFunc.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		/// <summary>
		/// Passes an object and an EWarGroupBuildType to the Lua function and returns its single
		/// result as an int.
		/// </summary>
		public int __Gen_Delegate_Imp1244(object p0, EWarGroupBuildType p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                translator.Push(L, p1);
				
                // Two arguments and one result; the result still sits at errFunc + 1, because the
                // function's slot does not depend on how many arguments follow it.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The int result is read straight from the stack with xlua_tointeger, without
				// going through the translator.
				int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns a bool from the Lua function, given an object, a long and an
		/// EWarGroupMemberPrivilege.
		/// </summary>
		public bool __Gen_Delegate_Imp1245(object p0, long p1, EWarGroupMemberPrivilege p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                // lua_pushint64 pushes the whole 64-bit long, so values outside the 32-bit range
                // reach Lua without narrowing.
                XLua.LuaDLL.Lua.lua_pushint64(L, p1);
                translator.Push(L, p2);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_toboolean follows Lua truthiness. Nil and false give false; any other value
				// gives true, including 0 and an empty string.
				bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Looks up a MemberData through the Lua function from an object and an int argument.
		/// </summary>
		public com.mile.common.message.MemberData __Gen_Delegate_Imp1246(object p0, int p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                // The int goes onto the stack directly with xlua_pushinteger rather than through
                // the translator.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result is read as an object of the message type and cast; the translator,
				// not this method, decides how the Lua value maps to MemberData.
				com.mile.common.message.MemberData __gen_ret = (com.mile.common.message.MemberData)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.MemberData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Matches the previous method except that the second argument is a long pushed as a 64-bit
		/// integer. The two differ only in how p1 reaches Lua.
		/// </summary>
		public com.mile.common.message.MemberData __Gen_Delegate_Imp1247(object p0, long p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.lua_pushint64(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				com.mile.common.message.MemberData __gen_ret = (com.mile.common.message.MemberData)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.MemberData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Takes an object and a long and returns the Lua result as an int. p1 goes in as 64 bits,
		/// while the result comes back through the int read.
		/// </summary>
		public int __Gen_Delegate_Imp1248(object p0, long p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.lua_pushint64(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns a MemberSkillData converted from the Lua result, given an object and an int.
		/// </summary>
		public com.mile.common.message.MemberSkillData __Gen_Delegate_Imp1249(object p0, int p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				com.mile.common.message.MemberSkillData __gen_ret = (com.mile.common.message.MemberSkillData)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.MemberSkillData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns a BuildLevelData for an object and an int. The pushes and the read follow the
		/// same one-int pattern as the MemberData lookup.
		/// </summary>
		public com.mile.common.message.BuildLevelData __Gen_Delegate_Imp1250(object p0, int p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				com.mile.common.message.BuildLevelData __gen_ret = (com.mile.common.message.BuildLevelData)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.BuildLevelData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns a List of MemberData for an object and an int; the whole list type is requested
		/// from the translator in one step.
		/// </summary>
		public System.Collections.Generic.List<com.mile.common.message.MemberData> __Gen_Delegate_Imp1251(object p0, int p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<com.mile.common.message.MemberData> __gen_ret = (System.Collections.Generic.List<com.mile.common.message.MemberData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<com.mile.common.message.MemberData>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns one WarGroupSkillPrototype for an object and an int argument.
		/// </summary>
		public WarGroupSkillPrototype __Gen_Delegate_Imp1252(object p0, int p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupSkillPrototype __gen_ret = (WarGroupSkillPrototype)translator.GetObject(L, errFunc + 1, typeof(WarGroupSkillPrototype));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call whose result is converted to a List of WarGroupSkillPrototype.
		/// </summary>
		public System.Collections.Generic.List<WarGroupSkillPrototype> __Gen_Delegate_Imp1253(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<WarGroupSkillPrototype> __gen_ret = (System.Collections.Generic.List<WarGroupSkillPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<WarGroupSkillPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call that returns a GCPushWarGroupBossInfoMsg built by the translator from
		/// the Lua result.
		/// </summary>
		public com.mile.common.message.GCPushWarGroupBossInfoMsg __Gen_Delegate_Imp1254(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				com.mile.common.message.GCPushWarGroupBossInfoMsg __gen_ret = (com.mile.common.message.GCPushWarGroupBossInfoMsg)translator.GetObject(L, errFunc + 1, typeof(com.mile.common.message.GCPushWarGroupBossInfoMsg));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Void call whose only argument is an enum. Nothing goes through PushAny, and the
		/// translator is used only for the typed Push.
		/// </summary>
		public void __Gen_Delegate_Imp1255(WarGroupModule.EGetWargroupInfoType p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
                // One argument and no results; the handler at errFunc is the only value this
                // method still has on the stack before the settop.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupAnswerTemplate.
		/// </summary>
		public WarGroupAnswerTemplate __Gen_Delegate_Imp1256(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupAnswerTemplate __gen_ret = (WarGroupAnswerTemplate)translator.GetObject(L, errFunc + 1, typeof(WarGroupAnswerTemplate));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns a string from the Lua function, given an object and an EWarGroupBuildType.
		/// </summary>
		public string __Gen_Delegate_Imp1257(object p0, EWarGroupBuildType p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                translator.Push(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The string is read directly from the result slot with lua_tostring, bypassing
				// the translator.
				string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupBuildLevelUpCondition.
		/// </summary>
		public WarGroupBuildLevelUpCondition __Gen_Delegate_Imp1258(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupBuildLevelUpCondition __gen_ret = (WarGroupBuildLevelUpCondition)translator.GetObject(L, errFunc + 1, typeof(WarGroupBuildLevelUpCondition));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupBuildSetSkillTemplate.
		/// </summary>
		public WarGroupBuildSetSkillTemplate __Gen_Delegate_Imp1259(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupBuildSetSkillTemplate __gen_ret = (WarGroupBuildSetSkillTemplate)translator.GetObject(L, errFunc + 1, typeof(WarGroupBuildSetSkillTemplate));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupHistoryItem.
		/// </summary>
		public WarGroupHistoryItem __Gen_Delegate_Imp1260(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupHistoryItem __gen_ret = (WarGroupHistoryItem)translator.GetObject(L, errFunc + 1, typeof(WarGroupHistoryItem));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning the nested type WarGroupLearnSkillUI.SkillAttrTemplate. The
		/// nesting changes only the type named in typeof and in the cast.
		/// </summary>
		public WarGroupLearnSkillUI.SkillAttrTemplate __Gen_Delegate_Imp1261(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupLearnSkillUI.SkillAttrTemplate __gen_ret = (WarGroupLearnSkillUI.SkillAttrTemplate)translator.GetObject(L, errFunc + 1, typeof(WarGroupLearnSkillUI.SkillAttrTemplate));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Void call with an object and a WarGroupModule.ELearnSkillType: two arguments and no
		/// result.
		/// </summary>
		public void __Gen_Delegate_Imp1262(object p0, WarGroupModule.ELearnSkillType p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                translator.Push(L, p1);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		/// <summary>
		/// One-argument call returning a MoneyTemplateUI.
		/// </summary>
		public MoneyTemplateUI __Gen_Delegate_Imp1263(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				MoneyTemplateUI __gen_ret = (MoneyTemplateUI)translator.GetObject(L, errFunc + 1, typeof(MoneyTemplateUI));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupPosItem.
		/// </summary>
		public WarGroupPosItem __Gen_Delegate_Imp1264(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupPosItem __gen_ret = (WarGroupPosItem)translator.GetObject(L, errFunc + 1, typeof(WarGroupPosItem));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupPosSettingPosTemplate.
		/// </summary>
		public WarGroupPosSettingPosTemplate __Gen_Delegate_Imp1265(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupPosSettingPosTemplate __gen_ret = (WarGroupPosSettingPosTemplate)translator.GetObject(L, errFunc + 1, typeof(WarGroupPosSettingPosTemplate));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupSacrificeBoxUI.
		/// </summary>
		public WarGroupSacrificeBoxUI __Gen_Delegate_Imp1266(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupSacrificeBoxUI __gen_ret = (WarGroupSacrificeBoxUI)translator.GetObject(L, errFunc + 1, typeof(WarGroupSacrificeBoxUI));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupSacrificeItemUI.
		/// </summary>
		public WarGroupSacrificeItemUI __Gen_Delegate_Imp1267(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupSacrificeItemUI __gen_ret = (WarGroupSacrificeItemUI)translator.GetObject(L, errFunc + 1, typeof(WarGroupSacrificeItemUI));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a WarGroupWealItem.
		/// </summary>
		public WarGroupWealItem __Gen_Delegate_Imp1268(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WarGroupWealItem __gen_ret = (WarGroupWealItem)translator.GetObject(L, errFunc + 1, typeof(WarGroupWealItem));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// One-argument call returning a List of WarGroupWealPrototype.
		/// </summary>
		public System.Collections.Generic.List<WarGroupWealPrototype> __Gen_Delegate_Imp1269(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<WarGroupWealPrototype> __gen_ret = (System.Collections.Generic.List<WarGroupWealPrototype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<WarGroupWealPrototype>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Calls the Lua function with no arguments and returns its result as an AStarMapPathShow.
		/// </summary>
		public AStarMapPathShow __Gen_Delegate_Imp1270()
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				
                // With zero arguments, the function is the only value above the handler, and its
                // result replaces it at errFunc + 1.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				AStarMapPathShow __gen_ret = (AStarMapPathShow)translator.GetObject(L, errFunc + 1, typeof(AStarMapPathShow));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Returns a PathNode.eBlockType for an object, two ints and a SimpleWorld.E_LayerType.
		/// Before the call the four arguments sit at errFunc + 2 through errFunc + 5.
		/// </summary>
		public SimpleAI.Planning.PathNode.eBlockType __Gen_Delegate_Imp1271(object p0, int p1, int p2, SimpleWorld.E_LayerType p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
				
                // Four arguments and one result; the result again lands at errFunc + 1, where the
                // function was.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The enum result is read with the typed Get overload into an out variable,
				// instead of GetObject followed by a cast.
				SimpleAI.Planning.PathNode.eBlockType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		/// <summary>
		/// Void call passing an object, a Vector3 and a PathNode.eBlockType.
		/// </summary>
		public void __Gen_Delegate_Imp1272(object p0, UnityEngine.Vector3 p1, SimpleAI.Planning.PathNode.eBlockType p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                // The Vector3 goes through a dedicated push method on the translator, not the
                // general Push or PushAny.
                translator.PushUnityEngineVector3(L, p1);
                translator.Push(L, p2);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		/// <summary>
		/// Void call with five arguments: an object, two ints and two enums.
		/// </summary>
		public void __Gen_Delegate_Imp1273(object p0, int p1, int p2, SimpleWorld.E_LayerType p3, SimpleAI.Planning.PathNode.eBlockType p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
				
                // Five arguments and no results. With the handler at errFunc, the function and
                // arguments occupy errFunc + 1 through errFunc + 6 until the call pops them.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		/// <summary>
		/// One-argument call returning a List of PathNode.
		/// </summary>
		public System.Collections.Generic.List<SimpleAI.Planning.PathNode> __Gen_Delegate_Imp1274(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				XLua.LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<SimpleAI.Planning.PathNode> __gen_ret = (System.Collections.Generic.List<SimpleAI.Planning.PathNode>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SimpleAI.Planning.PathNode>));
                // As in every method here, the stack is restored only after the result has been
                // read.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
	}
}
