using System;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Argument checks the BTA services run before they build a request: a null argument throws
    /// <see cref="ArgumentNullException"/>; an argument that validates itself
    /// (<see cref="Bellelin.Core.Validation.IValidatable"/> or <see cref="Selberio.Core.IValidatable"/>)
    /// and reports itself invalid throws <see cref="ArgumentException"/> ("Invalid argument"), as the
    /// other BTA services do.
    /// </summary>
    internal static class Argument
    {
        public static void AssertValue<T>(T value, string name) where T : class
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }

            if (value is Bellelin.Core.Validation.IValidatable validatable && validatable.IsValid() == false)
            {
                throw new ArgumentException("Invalid argument", name);
            }

            if (value is Selberio.Core.IValidatable selberioValidatable && selberioValidatable.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", name);
            }
        }
    }
}
