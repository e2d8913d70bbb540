/*
 * Exposes an Id and, through IEquatable<TIdentity>, equality against a bare identity value rather
 * than against another IIdentifiable.
 */
using System;

namespace Bellelin.Core.Identification
{
    public interface IIdentifiable<TIdentity> :
        IEquatable<TIdentity>
    {
        TIdentity                           Id { get; }
    }
}
