/*
 * Wraps an account identifier string and throws ArgumentNullException on null, so Value is never
 * null.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class AccountId
    {
        public AccountId(string value)
        {
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string Value { get; }
    }
}
