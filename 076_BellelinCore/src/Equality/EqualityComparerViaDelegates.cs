/*
 * Builds an EqualityComparer from delegates. Equals and GetHashCode just invoke the stored
 * functions, so hashing collections behave exactly as those functions decide.
 */
#region Using Directives

using System;
using System.Collections.Generic;
#endregion

namespace Bellelin.Core.Equality
{
    /// <summary>
    /// 	A sub-class of <see cref="EqualityComparer{T}"/> that allow definition of <see cref="IEqualityComparer{T}"/> using
    /// 	<see cref="Func{T1, T2, TResult}"/>-OrientedDelegates.
    /// </summary>
    /// <typeparam name="T">The types that this equality comparer supports.</typeparam>
    public class EqualityComparerViaDelegates<T> : EqualityComparer<T>
    {
        private readonly Func<T, T, Boolean> _EqualsDelegate;
        private readonly Func<T, Int32> _GetHashCodeDelegate;

        /// <summary>
        /// Used when only an equality delegate is given: null hashes to 0, and anything else uses
        /// the object's own GetHashCode. Any pair the equality delegate calls equal must also share
        /// this hash, or dictionaries and hash sets will treat the two as different.
        /// </summary>
        private static readonly Func<T, Int32> DefaultGetHashCodeDelegate = (T o) => (o == null) ? 0 : o.GetHashCode();

        public EqualityComparerViaDelegates(Func<T, T, Boolean> equalsDelegate, Func<T, Int32> getHashCodeDelegate)
        {
            this._EqualsDelegate = equalsDelegate ?? throw new ArgumentNullException(nameof(equalsDelegate));
            this._GetHashCodeDelegate = getHashCodeDelegate ?? throw new ArgumentNullException(nameof(getHashCodeDelegate));
        }

        public EqualityComparerViaDelegates(Func<T, T, Boolean> equalsDelegate)
            : this(equalsDelegate, DefaultGetHashCodeDelegate)
        {
        }

        public override Boolean Equals(T x, T y)
        {
            return this._EqualsDelegate.Invoke(x, y);
        }

        public override Int32 GetHashCode(T obj)
        {
            return this._GetHashCodeDelegate.Invoke(obj);
        }
    }
}
