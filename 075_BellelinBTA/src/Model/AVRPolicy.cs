/*
 * Type-safe enumeration of AVR policies. The constructor is private, so None, Simple and Detailed
 * are the only non-null instances that can exist. Each instance pairs a display Name with an
 * internal Value, and the constructor rejects null for either one.
 */
namespace Bellelin.BTA.Model
{
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class AVRPolicy
    {
        /// <summary>
        /// Null stands for an unset policy, so Values never contains it, and a test against
        /// Undefined is a test for null.
        /// </summary>
        public static readonly AVRPolicy Undefined = null;
        public static readonly AVRPolicy None      = new AVRPolicy("None",     "none");
        public static readonly AVRPolicy Simple    = new AVRPolicy("Simple",   "simple");
        public static readonly AVRPolicy Detailed  = new AVRPolicy("Detailed", "detailed");

        public static readonly System.Collections.Generic.IEnumerable<AVRPolicy> Values = new System.Collections.ObjectModel.ReadOnlyCollection<AVRPolicy>(new[]
        {
            None,
            Simple,
            Detailed
        });

        private AVRPolicy(string name, string value)
        {
            Name   = name  ?? throw new System.ArgumentNullException(nameof(name));
            Value  = value ?? throw new System.ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        public override string ToString()
        {
            return "AVRPolicy." + Name;
        }
    }
}
