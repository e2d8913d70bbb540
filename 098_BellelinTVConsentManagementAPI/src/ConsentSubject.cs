/*
 * Holds the fixed description of one consent subject: its identifier, name, Rational and
 * introduction text, and an optional default behavior. The protected constructor means instances
 * come only from derived types.
 */
using System;

namespace Bellelin.TV.ConsentManagement.API
{
    public class ConsentSubject
    {
        protected ConsentSubject(ConsentSubjectIdentifier id, String name, String rational, String introduction, ConsentBehavior defaultConsentBehavior = null)
        {
            Id                    = id           ?? throw new ArgumentNullException(nameof(id));
            Name                  = name         ?? throw new ArgumentNullException(nameof(name));
            Rational              = rational     ?? throw new ArgumentNullException(nameof(rational));
            Introduction          = introduction ?? throw new ArgumentNullException(nameof(introduction));
            // Not checked, so a subject may have no default behavior; null matches
            // ConsentBehavior.Undefined.
            DefaultConsentBehavior = defaultConsentBehavior;
        }

        public ConsentSubjectIdentifier Id                     { get; }
        public String                   Name                   { get; }
        public String                   Rational               { get; }
        public String                   Introduction           { get; }
        public ConsentBehavior          DefaultConsentBehavior { get; }
    }
}
