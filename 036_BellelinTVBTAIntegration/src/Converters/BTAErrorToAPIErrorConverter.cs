/*
 * Translates an error reported by BTA into the API's Error. It maps the string code onto an
 * ErrorCode and carries the original error along as the inner error. The explicit interface method
 * forwards to a protected virtual Convert, which subclasses may override to change the mapping.
 */
using System;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Error = Bellelin.API.Error;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class BTAErrorToAPIErrorConverter : IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error>
    {
        Error IConverter<Bellelin.BTA.Model.Error, Error>.Convert(Bellelin.BTA.Model.Error source)
        {
            return this.Convert(source);
        }

        /// <summary>
        /// Returns null for a null source. Otherwise it always returns an Error, even for a code it
        /// does not recognise.
        /// </summary>
        protected virtual Error Convert(Bellelin.BTA.Model.Error source)
        {
            Error result = null;
            if (source != null)
            {
                // Codes not listed in the switch keep ErrorCode.None.
                ErrorCode converted = ErrorCode.None;
                // Codes are matched as exact, case-sensitive strings, so a differently cased code
                // falls to the default branch.
                switch (source.Code) {
                    case "0xbe105306":
                        converted = ErrorCode.RequestedCSCErrorSessionLimitReached;
                        break;
                    case "0xbe105308":
                        converted = ErrorCode.RequestedCSCErrorBlocked;
                        break;
                    case "0xbe105305":
                        converted = ErrorCode.RequestedCSCErrorSessionExists;
                        break;
                    case "0xbe102546":
                        converted = ErrorCode.RequestedCSCErrorDuplicateRequest;
                        break;
                    // Several distinct codes collapse onto UnsuccessfulLogin.
                    case "0xbe100726":
                    case "0xbe100569":
                    case "0xbe100730":
                    case "0xbe100570":
                    case "0xbe100562":
                        converted = ErrorCode.UnsuccessfulLogin;
                        break;
                    // This code, not written in the hex form, maps to the same duplicate-request
                    // error as one of the hex codes above.
                    case "500003":
                        converted = ErrorCode.RequestedCSCErrorDuplicateRequest;
                        break;
                    case "0xbe104912":
                        converted = ErrorCode.MissingParameterValue;
                        break;
                    case "0xbe104845":
                        converted = ErrorCode.INVALID_PARAMS;
                        break;
                    case "0xbe105312":
                        converted = ErrorCode.INVALID_ARGUMENTS;
                        break;
                    case "0xbe105500":
                        converted = ErrorCode.INTERNAL_SERVER_ERROR;
                        break;
                    case "0xbe105502":
                        converted = ErrorCode.INTERNAL_SERVER_ERROR_2;
                        break;

                    default:
                        break;
                }



                // Details copies the BTA description, and InnerError wraps the source error, so
                // the original code is kept even when it maps to None.
                result = new Error()
                {
                    Code = converted,
                    Details = source.Description,
					InnerError = new Bellelin.BTA.Bridge.Error(source)
                };
            }
            return result;
        }
    }
}
