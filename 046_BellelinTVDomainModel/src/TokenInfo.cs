/*
 * Holds a token's expiry as a settable TimeSpan.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public class TokenInfo
    {
        public TimeSpan Expiry { get; set; }
    }
}
