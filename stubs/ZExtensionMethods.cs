// Stand-in for Z.ExtensionMethods, which no package registry here serves: the string extensions
// that the forms call, in the global namespace as the callers use them.
using System;

namespace Z.ExtensionMethods { }

public static class ZStringExtensions
{
    public static bool IsNullOrEmpty(this string @this) => string.IsNullOrEmpty(@this);

    public static bool IsNotNullOrEmpty(this string @this) => !string.IsNullOrEmpty(@this);

    public static string ReplaceByEmpty(this string @this, params string[] values)
    {
        foreach (string value in values) @this = @this.Replace(value, "");
        return @this;
    }

    public static string[] Split(this string @this, string separator, StringSplitOptions options) => @this.Split(new[] { separator }, options);
}
