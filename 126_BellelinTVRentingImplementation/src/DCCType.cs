/*
 * Holds one dedicated credit type: a required id plus settable name, maximum movie price,
 * currency, display names and root category external id. The public settable properties are
 * exposed read-only through explicit interface members. Equality against an id is delegated to the
 * stored id.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Dedicated credit types
    /// </summary>
    public class DCCType : IDCCType
    {
        #region Constructors

        public DCCType(IDCCTypeId id)
        {
            // A null id is rejected, so the type always starts with an id.
            Id = id ?? throw new ArgumentNullException("id");
        }

        #endregion

        #region IDCCType members

        protected virtual IDCCTypeId Id { get; }

        IDCCTypeId IIdentifiable<IDCCTypeId>.Id => Id;

        public virtual string Name { get; set; }

        public double MaximumMoviePrice { get; set; }

        double IDCCType.MaximumMoviePrice => MaximumMoviePrice;

        public Bellelin.TV.Renting.API.ICurrencyType Currency { get; set; }

        ICurrencyType IDCCType.Currency => Currency;

        public virtual IDictionary<string, string> DisplayNames { get; set; }

        IDictionary<string, string> IDCCType.DisplayNames => DisplayNames;

        public virtual string RootCategoryExtId { get; set; }

        string IDCCType.RootCategoryExtId => RootCategoryExtId;

        bool IEquatable<IDCCTypeId>.Equals(IDCCTypeId other)
        {
            // The null-conditional covers a derived class overriding Id to return null, which then
            // compares unequal to everything.
            return Id?.Equals(other) ?? false;
        }

        #endregion
    }
}
