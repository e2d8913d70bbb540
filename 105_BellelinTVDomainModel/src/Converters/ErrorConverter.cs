/*
 * Turns data-layer errors into domain errors, in that direction only. The Error overload wraps a
 * data error in a new domain Error, takes its code from the ErrorCode overload, and keeps the
 * original data error through the InnerError member of the Bellelin.API.Error view. The ErrorCode
 * overload maps each listed data code to a domain code, and every code it does not list becomes
 * GeneralError.
 */
using DataModelDefinition = Bellelin.TV.DataModel;
using DomainModelDefinition = Bellelin.TV.DomainModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from DataModel.Error and DataModel.ErrorCode to their domain model counterparts.
    /// </summary>
    public class ErrorConverter : IConverter<DataModelDefinition.ErrorCode,DomainModelDefinition.ErrorCode>, IConverter<DataModelDefinition.Error, DomainModelDefinition.Error>
    {
        #region IConverter<DataModelDefinition.Error, DomainModelDefinition.Error>

        /// <summary>
        /// Converts DataModel.Error to DomainModel.Error
        /// </summary>
        /// <param name="source">DataModel.Error to be converted in to DomainModel.Error</param>
        /// <returns>The converted object DomainModel.Error</returns>
        public Error Convert(DataModelDefinition.Error source)
        {
            // The result stays null when the source is null, so null in gives null out.
            Error convertedError = null;
            if (source != null)
            {
                // The code is translated first by the ErrorCode overload below. The data error
                // itself is then stored as InnerError through a cast to Bellelin.API.Error, so its
                // details stay reachable from the domain error.
                Error error = new Error
                {
                    Code = Convert(source.Code)
                };
                ((Bellelin.API.Error)error).InnerError = source;
                convertedError = error;
            }
            return convertedError;
        }

        #endregion

        #region IConverter<DataModelDefinition.ErrorCode, DomainModelDefinition.ErrorCode>
        /// <summary>
        /// Converts DataModel.ErrorCode to DomainModel.ErrorCode
        /// </summary>
        /// <param name="source">DataModel.ErrorCode to be converted in to DomainModel.ErrorCode</param>
        /// <returns>The converted object DomainModel.ErrorCode</returns>
        public ErrorCode Convert(DataModelDefinition.ErrorCode source)
        {
            // GeneralError is both the starting value and the value set by the default branch, so
            // any data code with no case below ends as GeneralError.
            ErrorCode convertedErrorCode = ErrorCode.GeneralError;
            switch (source)
            {
                // Most cases map a data code to the domain member of the same name; the cases
                // whose names differ are marked below.
                case DataModelDefinition.ErrorCode.AccessDenied:
                    convertedErrorCode = ErrorCode.AccessDenied;
                    break;
                // InvalidCredentials maps to the singular-named InvalidCredential domain member.
                case DataModelDefinition.ErrorCode.InvalidCredentials:
                    convertedErrorCode = ErrorCode.InvalidCredential;
                    break;
                case DataModelDefinition.ErrorCode.ObjectNotFound:
                    convertedErrorCode = ErrorCode.ObjectNotFound;
                    break;
                case DataModelDefinition.ErrorCode.InstanceAlreadyExists:
                    convertedErrorCode = ErrorCode.InstanceAlreadyExists;
                    break;
                case DataModelDefinition.ErrorCode.InternalServerError:
                    convertedErrorCode = ErrorCode.InternalServerError;
                    break;
                // ParameterTypeMismatch becomes ParameterMissing. It is the only data code in this
                // switch that maps to ParameterMissing.
                case DataModelDefinition.ErrorCode.ParameterTypeMismatch:
                    convertedErrorCode = ErrorCode.ParameterMissing;
                    break;
                // ActionNotImplemented becomes MethodNotImplemented in the domain model.
                case DataModelDefinition.ErrorCode.ActionNotImplemented:
                    convertedErrorCode = ErrorCode.MethodNotImplemented;
                    break;
                case DataModelDefinition.ErrorCode.AccountLocked:
                    convertedErrorCode = ErrorCode.AccountLocked;
                    break;
                case DataModelDefinition.ErrorCode.SerialNumberTooLong:
                    convertedErrorCode = ErrorCode.SerialNumberTooLong;
                    break;
                case DataModelDefinition.ErrorCode.NoDrmProtocolAvailable:
                    convertedErrorCode = ErrorCode.NoDrmProtocolAvailable;
                    break;
                case DataModelDefinition.ErrorCode.AccountLockedPermanent:
                    convertedErrorCode = ErrorCode.AccountLockedPermanent;
                    break;
                case DataModelDefinition.ErrorCode.DeviceNativeSystemNotEncrupted:
                    convertedErrorCode = ErrorCode.DeviceNativeSystemNotEncrupted;
                    break;
                case DataModelDefinition.ErrorCode.DeviceNativeSystemNoLicense:
                    convertedErrorCode = ErrorCode.DeviceNativeSystemNoLicense;
                    break;
                case DataModelDefinition.ErrorCode.IncompatibleVersion:
                    convertedErrorCode = ErrorCode.IncompatibleVersion;
                    break;
                // This repeats the initial value, so the fallback is visible inside the switch
                // itself.
                default:
                    convertedErrorCode = ErrorCode.GeneralError;
                    break;
            }
            return convertedErrorCode;

        }

        #endregion
    }
}
