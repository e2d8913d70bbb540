/*
 * Maps a BTA error onto a TV library error by matching its code string against a fixed table. The
 * BTA description becomes the details, and the original error is wrapped as the inner error.
 */
using PT_TV_BTA_BM = Bellelin.BTA.Model;
using P_BTA_B = Bellelin.BTA.Bridge;
using P_BTA = Bellelin.BTA;
using PT_TV_BTA_BC = Bellelin.TV.BTAIntegration.Converters;
using PT_Core_C = Bellelin.Core.Conversion;
using PT_TV_DC = Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Convert BTA error to a TV library error.
    /// </summary>
    public class ErrorConverter : PT_Core_C.IConverter<PT_TV_BTA_BM.Error, PT_TV_DC.Error>
    {
        /// <summary>
        /// Converts a BTA Error to a TV library Error.
        /// </summary>
        /// <param name="source">
        /// The BTA Error object we want to convert.
        /// </param>
        /// <returns>
        /// A converted TV library Error
        /// </returns>
        public PT_TV_DC.Error Convert(PT_TV_BTA_BM.Error source)
        {
            // A null error gives null, so callers can pass an optional BTA error straight through.
            if (source == null)
            {
                return null;
            }

            // Codes missing from the table below stay NotDefined. The switch compares exact
            // strings, so the same code written in different letter case also falls through to
            // this default.
            PT_TV_DC.ErrorCode newCode = PT_TV_DC.ErrorCode.NotDefined;

            switch (source.Code)
            {
                case "0xbe105303":  //CLIENT_AUTHORIZATION_FAILED
                    newCode = PT_TV_DC.ErrorCode.IncorrectPassword;
                    break;
                case "0xbe105306":  //AUTHORISATION_NOT_GRANTED
                    newCode = PT_TV_DC.ErrorCode.AuthorizationInProgress;
                    break;
                case "0xbe105308":
                    //AUTH_SERVICE_ERROR
                    newCode = PT_TV_DC.ErrorCode.OperationTimeOut;
                    break;
                case "0xbe105305":
                    //INVALID_GRAPHICAL_POINT_CODE
                    newCode = PT_TV_DC.ErrorCode.InvalidGraphicCode;
                    break;
                case "0xbe102546":  //DEVICE_NU_SPECIFIED
                    newCode = PT_TV_DC.ErrorCode.InvalidDeviceSpecified;
                    break;
                // The five codes stacked here share one branch, and all of them give NotAllowed.
                case "0xbe100726":  //NOT_YET_SUBSCRIBED_TO_ANY_CHANNEL
                case "0xbe100569":  //DIFFUSION_CHANNEL_NOT_FOUND
                case "0xbe100730":  //ITEM_RIGHTS_NOT_FOUND
                case "0xbe100570":  //DIFFUSION_ITEM_NOT_FOUND
                case "0xbe100562":  //DIFFUSION_ITEM_NOT_AUTHORISED
                    newCode = PT_TV_DC.ErrorCode.NotAllowed;
                    break;
                // This entry is a plain decimal string, unlike the hex-style codes around it, and
                // it gives the same result as the device entry above.
                case "500003":
                    newCode = PT_TV_DC.ErrorCode.InvalidDeviceSpecified;
                    break;
                case "0xbe104912":  //BTA_LIVE_SUBTITLE_TYPE_NOT_SUPPORTED
                   newCode = PT_TV_DC.ErrorCode.SubtitleNotAvailable;
                    break;
                case "0xbe104845": // RIGHT_WITH_PVR_FREE_LIMITED_TIMESHIFT_DURATION_HISTORY_BFP bta=TELDAT_ERROR_TVPACKAGE_FREE
                    newCode = PT_TV_DC.ErrorCode.StartOverLimitReached;
                    break;
                case "0xbe105500":  //ERROR_CATALOGUE_PROV_CE_CLUB
                    newCode = PT_TV_DC.ErrorCode.AccountNotEligible;
                    break;
                case "0xbe105502": //ERROR_CATALOGUE_PROV_BLOKED_CATEGORY
                    newCode = PT_TV_DC.ErrorCode.Blocked;
                    break;
                default:
                    break;
            }

            // Even an unmapped code produces an Error, and the original BTA error stays attached
            // through InnerError.
            return new PT_TV_DC.Error()
            {
                Code = newCode,
                Details = source.Description,
                InnerError = new P_BTA_B.Error(source)
            };
        }
    }
}
