using System;

using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.API;
using Bellelin.BTA.Model;

using BTA = Bellelin.BTA.Model;
using API = Bellelin.API;


namespace Bellelin.TV.BTAIntegration.Converters
{
    [Obsolete("[2020/02/19]: Use the Bellelin.TV.BTAIntegration.Converters.ErrorConverter<BTA.Model.Error, Error> instead.")]
    public class BTAErrorToAPIErrorConverter : BaseConverter<BTA.Model.Error, API.Error>
    {
        #region Singleton Instance

        public static readonly BTAErrorToAPIErrorConverter 
            Instance = new BTAErrorToAPIErrorConverter();

        private BTAErrorToAPIErrorConverter() {}

        #endregion

        /// <summary>
        /// Returns null for a null source; otherwise always an error, falling back to
        /// ErrorCode.Undefined for codes not listed below.
        /// </summary>
        protected override API.Error Convert(BTA.Model.Error source)
        {
            API.Error apiError = null;

            if (source != null)
            {
                var errorCode = ErrorCode.Undefined;

                // Codes are matched as exact lowercase strings, so an upper-case "0xBE105306" from
                // the server falls through to Undefined.
                switch (source.Code)
                {
                    case "0xbe105306":  // 0xBE105306-0115	400	Bad Request.
                        errorCode = ErrorCode.InvalidInput;
                        break;
                    case "0xbe105308":  // 0xBE105308	400	Bad Request	Pin is incorrect.
                        errorCode = ErrorCode.IncorrectPinCode;
                        break;
                    case "0xbe105305":  // 0xBE105305	403	Forbidden	PIN is not present of PIN is deleted.
                        errorCode = ErrorCode.InvalidPinCode;
                        break;
                    case "0xbe102546":  // 0xBE102546	403	Forbidden	Too Many Request
                        errorCode = ErrorCode.TooManyRequest;
                        break;
                    // Several unrelated lookup failures are all reported as UserNotFound.
                    case "0xbe100726":  // 0xBE100726
                    case "0xbe100569":  // 0xBE100569	500	Internal Server Error	Registered Device identified by the combination of RDP and S_DeviceType or R_DeviceId not found.
                    case "0xbe100730":  // 0xBE100730	500	Internal Server Error	SharedId identified by "MainSTB" combined with "externalDeviceId" not found.
                    case "0xbe100570":  // 0xBE100570
                    case "0xbe100562":  // 0xBE100562	500	Internal Server Error	Subscriber not found.
                        errorCode = ErrorCode.UserNotFound;
                        break;
                    // This code has no hex prefix, yet it maps to TooManyRequest like the
                    // throttling code above.
                    case "500003":  // Already regitered device in SharedDevice
                        errorCode = ErrorCode.TooManyRequest;
                        break;
                    case "0xbe104912":  // invalid format
                        errorCode = ErrorCode.InvalidFormat;
                        break;
                    case "0xbe104845":  // PVR recording not found
                        errorCode = ErrorCode.NotFound;
                        break;
                    case "0xbe105312":  // Channel status does not support CUTV
                        errorCode = ErrorCode.Forbidden;
                        break;
                    case "0xbe105502":  // for use cases when the source subscriber data has changed since we fetched it, we should re-fetch it
                        errorCode = ErrorCode.StaleData;
                        break;
                    case "0xbe105500":  // Insufficient privileges: the SessionID didn't give access to the requested operation.
                        errorCode = ErrorCode.Unauthorized;
                        break;
                    case "0xbe100001":  // Common BTA Error when JsonException occurred
                        // JSON deserialization error, should never happen...
                        errorCode = ErrorCode.GeneralError;
                        // Pauses only when a debugger is attached; without one execution continues
                        // and GeneralError is returned.
                        if (System.Diagnostics.Debugger.IsAttached)
                        {
                            System.Diagnostics.Debugger.Break();
                        }
                        break;

                    default:
                        break;
                }

                // The source error is kept as InnerError so the raw code and details survive the
                // mapping.
                apiError = new API.Error
                {
                    Code = errorCode,
                    Details = source.Description,
                    InnerError = new Bellelin.BTA.Bridge.Error(source)
                };
            }

            return apiError;
        }
    }
}
