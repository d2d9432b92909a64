// Stand-in for the xLua runtime (XLua): the marks xLua's code generator reads (Hotfix with its
// HotfixFlag, CSharpCallLua). In this fragment only src/LuaHotfixConfig.cs, which stays out of
// the build, carries them.
using System;

namespace XLua
{
    public enum HotfixFlag
    {
        Stateless = 0,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property)]
    public class HotfixAttribute : Attribute
    {
        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless)
        {
            Flag = flag;
        }

        public HotfixFlag Flag { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Field | AttributeTargets.Property)]
    public class CSharpCallLuaAttribute : Attribute
    {
    }
}
