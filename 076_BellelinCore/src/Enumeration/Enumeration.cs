#region Using Directives

using System.Collections;
using System.Collections.Generic;

#endregion

namespace Bellelin.Core.Enumeration
{
    /// <summary>
    /// Represents a backwards compatible way of working with enumerations (of string
    /// names and/or values) that can be reasoned about and additional names/values be introdcued, compared
    /// to regular C#/.NET enums that can't be easily changed after the fact.
    /// </summary>
    public abstract class Enumeration<TEnumerationValue> : IEnumerable<TEnumerationValue>
    {
        private readonly List<TEnumerationValue> _Values;

        protected Enumeration() {
            this._Values = new List<TEnumerationValue>();
        }

        /// <summary>
        /// Copies the sequence once, so later changes to it are not seen; a null sequence throws
        /// ArgumentNullException.
        /// </summary>
        protected Enumeration(IEnumerable<TEnumerationValue> values) {
            this._Values = new List<TEnumerationValue>(values);
        }

        /// <summary>
        /// Values keep insertion order and duplicates are kept. Adding while an enumeration is in
        /// progress makes that enumerator throw.
        /// </summary>
        protected virtual void AddValue(TEnumerationValue value) {
            this._Values.Add(value);
        }

        /// <summary>
        /// Both interface implementations route here, so an override changes enumeration for every
        /// caller.
        /// </summary>
        protected virtual IEnumerator<TEnumerationValue> GetEnumerator() {
            return this._Values.GetEnumerator();
        }

        IEnumerator<TEnumerationValue> IEnumerable<TEnumerationValue>.GetEnumerator() {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }
    }
}
