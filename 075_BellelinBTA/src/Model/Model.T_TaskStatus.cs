/*
 * Closed set of task states: the private constructor limits instances to Ongoing, Complete and
 * Error, and an unknown state is the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_TaskStatus
    {
        public static readonly T_TaskStatus Undefined = null;
        public static readonly T_TaskStatus Ongoing = new T_TaskStatus("Ongoing", "Ongoing");
        public static readonly T_TaskStatus Complete = new T_TaskStatus("Complete", "Complete");
        public static readonly T_TaskStatus Error = new T_TaskStatus("Error", "Error");
        /// <summary>
        /// Declared after the three states because static initializers run top to bottom; Values
        /// omits Undefined, so enumerating it never yields null.
        /// </summary>
        public static readonly IEnumerable<T_TaskStatus> Values = new ReadOnlyCollection<T_TaskStatus>(new[] { T_TaskStatus.Ongoing, T_TaskStatus.Complete, T_TaskStatus.Error });

        private T_TaskStatus(string name, string value)
        {
            // Both arguments are required; a null one throws ArgumentNullException, which during
            // static initialization would surface as a TypeInitializationException for the whole
            // type.
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            return "T_TaskStatus." + this.Name;
        }
    }
}
