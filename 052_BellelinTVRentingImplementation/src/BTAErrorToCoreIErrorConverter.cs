/*
 * Translates a BTA model error into the core error type by matching its string code in a switch
 * and setting the matching ErrorCode. Unmatched codes keep Undefined. The source error is kept as
 * the inner error, so callers still see its raw code and description next to the mapped one.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;

namespace Bellelin.TV.Renting.Implementation
{
    public class BTAErrorToCoreIErrorConverter 
        : IConverter<Bellelin.BTA.Model.Error, IError>
    {
        /// <summary>
        /// Explicit interface implementation, reachable only through an IConverter reference and
        /// not on the class type.
        /// </summary>
        IError IConverter<Bellelin.BTA.Model.Error, Bellelin.Core.IError>.Convert(Bellelin.BTA.Model.Error source)
        {
            Bellelin.TV.Renting.Implementation.Error result = null;

            // Null input returns null rather than an error with an Undefined code.
            if (source != null)
            {
                var code = ErrorCode.Undefined;

                // Matching is on exact strings, so a code that differs only in letter case falls
                // through to Undefined.
                switch (source.Code)
                {
                    case "0xbe105306":
                        code = ErrorCode.DeviceRegistrationRestrictedDuringGracePeriod; 
                        break;

                    case "0xbe105308": 
                        code = ErrorCode.DuplicateDeviceName; 
                        break;

                    case "0xbe105305": 
                        code = ErrorCode.MaximumNumberOfDevicesReached; 
                        break;

                    case "0xbe102546": 
                        code = ErrorCode.ResourceNotFound; 
                        break;

                    // Five codes share InvalidPin; only InnerError keeps which one occurred.
                    case "0xbe100726":
                    case "0xbe100569":
                    case "0xbe100730":
                    case "0xbe100570":
                    case "0xbe100562": 
                        code = ErrorCode.InvalidPin; 
                        break;

                    // This code and the one above both map to ResourceNotFound.
                    case "500003": //The specified device does not exist.
                        code = ErrorCode.ResourceNotFound;
                        break;

                    #region IsContentAllowed error codes

                    case "0xbe104912": // User is not allowed to stream given content 
                        code = ErrorCode.MaximumNumberOfStreamInstancesReached;
                        break;

                    case "0xbe104845": // User is not allowed to stream given content 
                        code = ErrorCode.ContentIsNotAllowedAtThisLocation;
                        break;

                    case "0xbe105500": // User is trying to access devices from different geo locations
                        code = ErrorCode.GeolocationFraud;
                        break;

                    case "0xbe105502": // User's device don't have any geo location data to be checked, when checking for geo location.
                        code = ErrorCode.GeolocationLocationMissing;
                        break;

                    #endregion
                }

                // Details takes the source description; InnerError wraps the source in the bridge
                // Error type.
                result = new Error { Code = code, Details = source.Description, InnerError = new Bellelin.BTA.Bridge.Error(source) };
            }

            return result;
        }
    }
}
