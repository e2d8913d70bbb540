/*
 * Pairs a required name with an optional value, and ToString yields only the name.
 */
#region Using Directives

using System;
using System.Diagnostics;
#endregion

namespace Bellelin.Core.Enumeration
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    public class EnumerationValue<TValue>
    {
        public EnumerationValue(String name, TValue value) {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value;
        }

        public virtual String Name { get; }

        public virtual TValue Value { get; }

        public override String ToString() {
            return this.Name;
        }

        protected virtual string DebuggerDisplay {
            get {
                TValue value = this.Value;
                // For name Red and value 1 the debugger shows "Red (1)"; a null value shows "Red
                // (<null>)".
                return $"{this.Name} ({(value == null ? "<null>" : value.ToString())})";
            }
        }
    }
}
