/*
 * Reports registration exceptions as a maximum, a current count and the next expiration time.
 * ExpiresAt is nullable, so it can be left unset when no expiration is given.
 */
namespace Bellelin.BTA.Model
{
    using System;

    public class T_RegistrationExceptions
    {
        internal const string TypeName = "T_RegistrationExceptions";
        internal const string PropertyMaxNumberOfRegistrationExceptions = "MaxRegistrationExceptions";
        internal const string PropertyCurrentNumberOfRegistrationExceptions = "CurrentRegistrationExceptions";
        internal const string PropertyExpiresAt = "NextExpiration";

        public int MaxNumberOfRegistrations { get; set; }
        public int CurrentNumberOfRegistrationExceptions { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
