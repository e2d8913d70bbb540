using System;

namespace DrabeTec.Droid.Player.Duvel.Attributes
{
    /// <summary>
    /// Marks a member whose name must survive obfuscation, because it is read by name (for example
    /// a view model name used in reports).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class AvoidObfuscationAttribute : Attribute
    {
    }
}
