using System;
using System.Collections;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    /// <summary>
    /// Registration error codes, each pairing a member name with the wire string the service sends,
    /// such as "invalid_redirect_uri".
    /// </summary>
    public class RegistrationErrorCode : EnumerationValue<String>
    {
        protected RegistrationErrorCode(string name, string value) : base(name, value)
        {
        }

        /// <summary>
        /// These fields are public and writable, so reassigning one would change the code that
        /// callers compare against.
        /// </summary>
        public static RegistrationErrorCode InvalidSignature = new RegistrationErrorCode(
            nameof(InvalidSignature), "invalid_signature");

        public static RegistrationErrorCode InvalidSoftwareStatement = new RegistrationErrorCode(
            nameof(InvalidSoftwareStatement), "invalid_software_statement");

        public static RegistrationErrorCode InvalidRedirectUri = new RegistrationErrorCode(
            nameof(InvalidRedirectUri), "invalid_redirect_uri");

        public static RegistrationErrorCode InvalidClientMetaData = new RegistrationErrorCode(
            nameof(InvalidClientMetaData), "invalid_client_metadata");

        public static RegistrationErrorCode InvalidDevice = new RegistrationErrorCode(
            nameof(InvalidDevice), "invalid_device");

        public static RegistrationErrorCode UnapprovedSoftwareStatement = new RegistrationErrorCode(
            nameof(UnapprovedSoftwareStatement), "unapproved_software_statement");
    }

    /// <summary>
    /// Enumeration over every known registration error code.
    /// </summary>
    public class RegistrationErrorCodes : Enumeration<RegistrationErrorCode>
    {
        public static IEnumerable<RegistrationErrorCode> Values;

        static RegistrationErrorCodes()
        {
            // A code added to RegistrationErrorCode is not listed here on its own; it has to be
            // added to this list too.
            var values = new List<RegistrationErrorCode>();
            values.Add(RegistrationErrorCode.InvalidSignature);
            values.Add(RegistrationErrorCode.InvalidSoftwareStatement);
            values.Add(RegistrationErrorCode.InvalidRedirectUri);
            values.Add(RegistrationErrorCode.InvalidClientMetaData);
            values.Add(RegistrationErrorCode.InvalidDevice);
            values.Add(RegistrationErrorCode.UnapprovedSoftwareStatement);

            Values = values;
        }

        /// <summary>
        /// Instances built with this constructor share the single static Values list.
        /// </summary>
        public RegistrationErrorCodes() : this(Values)
        {
        }

        protected RegistrationErrorCodes(IEnumerable<RegistrationErrorCode> values) : base(values)
        {
        }
    }
}
