using System;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// The concrete implementation of a dedicated credit.
    /// </summary>
    public class DedicatedCredit : ICredit, ICurrencyType, IIdentifiable<IDCCId>
    {
        #region Constructors

        public DedicatedCredit(IDCCId id)
        {
            // The id is required; identity and equality are based on it alone.
            Id = id ?? throw new ArgumentNullException("id");
        }

        #endregion

        #region ICredit members

        /// <summary>
        /// The availability of the credit.
        /// </summary>
        public IRange<DateTime> Availability { get; set; }

        #endregion

        #region IDCC members

        protected virtual IDCCId Id { get; }

        IDCCId IIdentifiable<IDCCId>.Id => Id;

        /// <summary>
        /// The dedicated credit type.
        /// </summary>
        /// <value>The dedicated credit type.</value>
        public virtual IDCCType DCCType { get; set; }

        /// <summary>
        /// Matches when this credit's id equals the given id; a null id gives false.
        /// </summary>
        protected bool Equals(IDCCId other)
        {
            return Id?.Equals(other) ?? false;
        }

        bool IEquatable<IDCCId>.Equals(IDCCId other)
        {
            return Equals(other);
        }

        #endregion
    }
}
