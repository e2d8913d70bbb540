/*
 * Wraps an SDK user consent record as an API consent subject identifier, basing equality and
 * hashing solely on the record's consent id string. The == operator, object.Equals and IEquatable
 * all route through the protected Equals override, so two identifiers match only when both are
 * this type with equal ids. The wrapped record is exposed through the IContainer interface.
 */
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.TV.UserConsent.SDK.API.Model;
using System;

namespace Bellelin.TV.ConsentManagement.Implementation.Model
{
    public class ConsentSubjectIdentifier : ConsentManagement.API.ConsentSubjectIdentifier, IContainer<Bellelin.TV.UserConsent.SDK.API.Model.UserConsent>, IEquatable<ConsentSubjectIdentifier>
    {
        private readonly Bellelin.TV.UserConsent.SDK.API.Model.UserConsent _UserConsentContainedData;

        internal ConsentSubjectIdentifier(Bellelin.TV.UserConsent.SDK.API.Model.UserConsent userConsent)
        {
            // The record must not be null, since every equality and hash call reads its ConsentId.
            _UserConsentContainedData = userConsent ?? throw new ArgumentNullException(nameof(userConsent));
        }

        protected override bool Equals(API.ConsentSubjectIdentifier other)
        {
            bool areEqual = false;

            // Null or any other API identifier subtype fails this check and stays unequal.
            if (other is ConsentSubjectIdentifier consentSubjectIdentifier)
            {
                areEqual = GetConsentSubjectId(this).Equals(GetConsentSubjectId(consentSubjectIdentifier));
            }

            return areEqual;
        }

        public override int GetHashCode()
        {
            // Hashing the same id string that Equals compares keeps equal identifiers in the same
            // hash bucket.
            return this.GetValueBasedHashCode(GetConsentSubjectId(this));
        }
        
        private static string GetConsentSubjectId(ConsentSubjectIdentifier consentSubjectIdentifier)
        {
            return consentSubjectIdentifier._UserConsentContainedData.ConsentId.Value; 
        }

        public static bool operator ==(ConsentSubjectIdentifier one, ConsentSubjectIdentifier other)
        {
            // Two nulls are equal; a null left side against a non-null right side is unequal
            // without calling Equals.
            if (one is null) return other is null;
            return one.Equals(other);
        }

        public static bool operator !=(ConsentSubjectIdentifier one, ConsentSubjectIdentifier other)
        {
            return !(one == other);
        }

        public override bool Equals(object obj)
        {
            // Objects that are not API identifiers become null through as, which the override
            // treats as unequal.
            return Equals(obj as API.ConsentSubjectIdentifier);
        }

        Bellelin.TV.UserConsent.SDK.API.Model.UserConsent IContainer<Bellelin.TV.UserConsent.SDK.API.Model.UserConsent>.ContainedItem => _UserConsentContainedData;

        bool IEquatable<ConsentSubjectIdentifier>.Equals(ConsentSubjectIdentifier other)
        {
            return Equals(other);
        }
    }
}
