/*
 * Defines the registration error codes as a closed set of named string values, each pairing a
 * field name with its snake_case code string.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    public class RegistrationErrorCode : EnumerationValue<string>
    {
        /// <summary>
        /// The constructor is protected, so new codes can only be created by this class or a
        /// subclass.
        /// </summary>
        protected RegistrationErrorCode(string name, string value)
            : base(name, value)
        {

        }

        /// <summary>
        /// Each name comes from nameof, so renaming a field changes its name but leaves its string
        /// value as it is.
        /// </summary>
        public static RegistrationErrorCode InvalidSignature = new RegistrationErrorCode(nameof(InvalidSignature), "invalid_signature");
        public static RegistrationErrorCode InvalidSoftwareStatement = new RegistrationErrorCode(nameof(InvalidSoftwareStatement), "invalid_software_statement");
        public static RegistrationErrorCode InvalidRedirectUri = new RegistrationErrorCode(nameof(InvalidRedirectUri), "invalid_redirect_uri");
        public static RegistrationErrorCode InvalidClientMetaData = new RegistrationErrorCode(nameof(InvalidClientMetaData), "invalid_client_metadata");
        public static RegistrationErrorCode InvalidDevice = new RegistrationErrorCode(nameof(InvalidDevice), "invalid_device");
        public static RegistrationErrorCode UnapprovedSoftwareStatement = new RegistrationErrorCode(nameof(UnapprovedSoftwareStatement), "unapproved_software_statement");
    }
}
