/*
 * Gathers all six registration error codes into one enumeration, and the parameterless constructor
 * seeds the base with the static Values list.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    public class RegistrationErrorCodes : Enumeration<RegistrationErrorCode>
    {
        public static IEnumerable<RegistrationErrorCode> Values = new List<RegistrationErrorCode>
        {
            RegistrationErrorCode.InvalidSignature,
            RegistrationErrorCode.InvalidSoftwareStatement,
            RegistrationErrorCode.InvalidRedirectUri,
            RegistrationErrorCode.InvalidClientMetaData,
            RegistrationErrorCode.InvalidDevice,
            RegistrationErrorCode.UnapprovedSoftwareStatement
        };

        public RegistrationErrorCodes() : this(Values) { }

        /// <summary>
        /// This protected overload lets a subclass pass a different or extended set of codes.
        /// </summary>
        protected RegistrationErrorCodes(IEnumerable<RegistrationErrorCode> values)
            : base(values)
        {

        }
    }
}
