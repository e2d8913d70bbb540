using System;

namespace Bellelin.Core.InversionOfControl
{
    /// <summary>
    /// Thrown when a type (under a given name) is registered a second time; the first
    /// registration is kept.
    /// </summary>
    public class DuplicateRegistrationException : InvalidOperationException
    {
        public DuplicateRegistrationException()
            : base("A registration for this type and name already exists in the IoC container.")
        { }

        public DuplicateRegistrationException(string message) : base(message) { }
    }

    /// <summary>
    /// Thrown when a type (under a given name) is resolved that was never registered; callers
    /// catch it to fall back to a default.
    /// </summary>
    public class ResolutionNotRegisteredException : InvalidOperationException
    {
        public ResolutionNotRegisteredException()
            : base("The requested type is not registered in the IoC container.")
        { }

        public ResolutionNotRegisteredException(string message) : base(message) { }
    }
}
