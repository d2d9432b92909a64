using System;
using System.Collections.Generic;

/// <summary>
/// What a button of a pop-up menu does; each subclass is one function.
/// </summary>
public abstract partial class ButtonFunctionBase
{
    private static readonly Dictionary<string, Type> s_FunctionClasses = new Dictionary<string, Type>();

    /// <summary>
    /// Finds every function class once, by name.
    /// </summary>
    public static void InitAllButtonFunctionClass()
    {
        if (s_FunctionClasses.Count > 0)
        {
            return;
        }
        foreach (Type type in typeof(ButtonFunctionBase).Assembly.GetTypes())
        {
            if (type.IsSubclassOf(typeof(ButtonFunctionBase)) && !type.IsAbstract)
            {
                s_FunctionClasses[type.Name] = type;
            }
        }
    }
}
