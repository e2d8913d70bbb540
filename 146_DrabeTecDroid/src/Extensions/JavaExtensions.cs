/*
 * Converts C# booleans to Java.Lang.Boolean for Android interop; a null input stays a Java null
 * unless the caller gives a default.
 */
using System;

namespace DrabeTec.Droid.Extensions
{
    public static class JavaExtensions
    {
        public static Java.Lang.Boolean ToJavaBoolean(this bool? param, bool? defaultForNull = null)
        {
            // For example, null with defaultForNull true gives Java true, and null with no default
            // gives null.
            var resolvedBool = param ?? defaultForNull;
            return (Java.Lang.Boolean)(resolvedBool.HasValue ? (Java.Lang.Object)resolvedBool.Value : null);
        }

        public static Java.Lang.Boolean ToJavaBoolean(this bool param)
        {
            return ((bool?)param).ToJavaBoolean();
        }
    }
}
