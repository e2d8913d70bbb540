/*
 * Turns an error code string into the registration error code whose Value equals it exactly; a
 * string matching none throws ArgumentException naming that string.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;

namespace Bellelin.Authorization.IAM.Parsers
{
    public class ClientRegistrationErrorConverter : BaseConverter<string, RegistrationErrorCode>
    {
        protected override RegistrationErrorCode Convert(string source)
        {
            return RegistrationErrorCodes.Values.FirstOrDefault(errorCode => errorCode.Value == source) ?? throw new ArgumentException("Unknown client error code: " + source);
        }
    }
}
