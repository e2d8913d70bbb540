namespace Bellelin.TV.Application.Models
{
    using System.Collections.Generic;

    using Bellelin.TV.Instrumentation;

    /// <summary>
    /// A closed set of invocation point names, because the private constructor allows only the
    /// instances declared here.
    /// </summary>
    public sealed class CCInvocationPoints : UIInvocationPoint
    {
        private CCInvocationPoints(string name)
            : base(name)
        {
        }

        public static readonly CCInvocationPoints NOT_YET_DEFINED = new CCInvocationPoints("NOT_YET_DEFINED");

        /// <summary>
        /// Values must list every declared instance for code that enumerates the set.
        /// </summary>
        public static readonly IEnumerable<CCInvocationPoints> Values = new List<CCInvocationPoints> { NOT_YET_DEFINED }.AsReadOnly();
    }
}
