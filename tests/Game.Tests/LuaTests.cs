/*
 * Exercises xLua's DelegateBridge on chunks compiled straight into a fresh LuaEnv, then the game's
 * LuaManager hot-fix and script loading. Function loads a chunk and stores it in the registry.
 * That reference plus the env make a bridge that hands out typed C# delegates. Later tests read
 * Lua globals back through DoString and logged text through Frames.
 */
using System;
using XLua;
using Xunit;
using LuaAPI = XLua.LuaDLL.Lua;

public class LuaTests
{
    /// <summary>
    /// A registry reference to the chunk compiled as a Lua function; its arguments are "...".
    /// </summary>
    private static int Function(LuaEnv env, string chunk)
    {
        // luaL_loadbuffer returns 0 on success and leaves the compiled function on the stack, and
        // luaL_ref pops it and returns its registry reference.
        Assert.Equal(0, LuaAPI.luaL_loadbuffer(env.L, chunk, "test"));
        return LuaAPI.luaL_ref(env.L);
    }

    [Fact]
    public void LuaFunctionRunsAsDelegate()
    {
        using (LuaEnv env = new LuaEnv())
        {
            DelegateBridge count = new DelegateBridge(Function(env, "calls = (calls or 0) + 1"), env);
            Action action = (Action)count.GetDelegateByType(typeof(Action));
            action();
            action();
            // Two calls raise the global to 2, and Lua integers come back as long, hence 2L.
            Assert.Equal(2L, env.DoString("return calls")[0]);

            DelegateBridge mul = new DelegateBridge(Function(env, "local a, b = ... return a * b + 0.5"), env);
            Func<double, double, double> f = (Func<double, double, double>)mul.GetDelegateByType(typeof(Func<double, double, double>));
            // 2 * 3 + 0.5 = 6.5, returned as a double.
            Assert.Equal(6.5, f(2, 3));

            DelegateBridge maker = new DelegateBridge(Function(env, "return function(name, asset) loaded = name end"), env);
            // The chunk returns a Lua function. The delegate obtained from it is called with
            // "hero" and null and sets the global loaded.
            maker.__Gen_Delegate_Imp1474(null)("hero", null);
            Assert.Equal("hero", env.DoString("return loaded")[0]);
        }
    }

    [Fact]
    public void LuaErrorBecomesExceptionAndKeepsTheStack()
    {
        using (LuaEnv env = new LuaEnv())
        {
            DelegateBridge fail = new DelegateBridge(Function(env, "error('no such hero: ' .. tostring(...))"), env);
            // A value pushed first makes the stack non-empty, so comparing tops shows the failed
            // call neither leaves nor removes values.
            LuaAPI.lua_pushboolean(env.L, true);
            int top = LuaAPI.lua_gettop(env.L);
            LuaException e = Assert.Throws<LuaException>(() => ((Action<string>)fail.GetDelegateByType(typeof(Action<string>)))("Ayla"));
            Assert.Contains("no such hero: Ayla", e.Message);
            Assert.Equal(top, LuaAPI.lua_gettop(env.L));
        }
    }

    [Fact]
    public void UnlistedDelegateTypeGivesNull()
    {
        using (LuaEnv env = new LuaEnv())
        {
            DelegateBridge bridge = new DelegateBridge(Function(env, "return 1"), env);
            // No delegate is given for Action<int>, so the result is null rather than an
            // exception.
            Assert.Null(bridge.GetDelegateByType(typeof(Action<int>)));
        }
    }

    [Fact]
    public void HotFixRunsTheShippedScript()
    {
        Frames.UseGame(EnumLanguageType.CN);
        using (Frames frames = new Frames())
        {
            Singleton<LuaManager>.Instance.DoHotFix();
            Frames.Step();
            Assert.True(frames.Logged("LUA: hotfix applied"));
        }
        // The shipped script sets the global hotfix_applied, which is read back after the logger
        // is disposed.
        Assert.Equal("pkg_lua_hotfix", Singleton<LuaManager>.Instance.Env.DoString("return hotfix_applied")[0]);
    }

    [Fact]
    public void BrokenScriptIsLoggedAndStartGoesOn()
    {
        LuaManager lua = Singleton<LuaManager>.Instance;
        using (Frames frames = new Frames())
        {
            Assert.False(lua.DoScript("local hero = nil\nreturn hero.name", "broken.lua"));
            Assert.False(lua.DoScript("return +", "typo.lua"));
            Frames.Step();
            Assert.True(frames.Logged("Lua hotfix broken.lua failed: [string \"broken.lua\"]:2: attempt to index a nil value"));
            Assert.True(frames.Logged("Lua hotfix typo.lua failed"));
        }
        // After the failures, the same manager still runs a good script.
        Assert.True(lua.DoScript("ok = 1", "ok.lua"));
    }
}
