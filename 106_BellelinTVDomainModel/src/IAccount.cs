/*
 * Read-only account data: id, account number and an optional TimeSpan.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public interface IAccount
    {
        string Id { get; }
        string AccountNumber { get; }
        TimeSpan? V7QuiescentRebootRecommendedAfter { get; }
    }
}
