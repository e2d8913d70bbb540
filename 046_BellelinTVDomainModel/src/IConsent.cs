/*
 * Pairs a ConsentType with a nullable boolean value for that consent.
 */
using Bellelin.TV.DomainModel.EnumTypes;
using System;

namespace Bellelin.TV.DomainModel
{
    public interface IConsent
    {
        ConsentType Type { get; }

        bool? Value { get; }
    }
}
