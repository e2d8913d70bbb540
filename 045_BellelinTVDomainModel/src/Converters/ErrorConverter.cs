/*
 * Converts data-model errors and error codes into their domain-model counterparts. The Error
 * overload builds a domain Error, fills its Code through the ErrorCode overload in the same class
 * and keeps the original data error as InnerError; a null error gives null. The ErrorCode overload
 * is a switch that maps each listed code to one domain code, renaming a few of them, and turns
 * anything else into Undefined.
 */
using Bellelin.TV.DataModel.Extensions;
using DataModAliasable = Bellelin.TV.DataModel.Error;
using DataModWithValueAliasable = Bellelin.TV.DataModel.ErrorCode;
using DomainModAliasable = Bellelin.TV.DomainModel.Error;
using DomainModWithValueAliasable = Bellelin.TV.DomainModel.ErrorCode;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using Bellelin.Core;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.DomainModel.Services;
    public class ErrorConverter : IConverter<DataModAliasable, DomainModAliasable>,
                                 IConverter<DataModWithValueAliasable, DomainModWithValueAliasable>
    {
        #region IConverter<DataModAliasable, DomainModAliasable> Members

        /// <summary>
        /// Overload resolution picks the ErrorCode Convert for source.Code, so both interfaces
        /// share one instance and need no extra converter.
        /// </summary>
        public DomainModAliasable Convert(DataModAliasable source)
        {
            DomainModAliasable returnValue = null;

            if (source != null)
            {
                var error = new DomainModAliasable
                {
                    Code = Convert(source.Code)
                };
                ((Bellelin.API.Error)error).InnerError = source;
                returnValue = error;
            }

            return returnValue;
        }

        #endregion

        #region IConverter<DataModWithValueAliasable, DomainModWithValueAliasable> Members

        public DomainModWithValueAliasable Convert(DataModWithValueAliasable source)
        {
            // Undefined is both the starting value and the default case, so the result is never
            // left unassigned.
            DomainModWithValueAliasable returnValue = DomainModWithValueAliasable.Undefined;

            switch (source)
            {
                // A new data-model code needs its own case here, or it falls to the default and
                // becomes Undefined.
                case DataModWithValueAliasable.NoError:
                    returnValue = DomainModWithValueAliasable.NoError;
                    break;

                case DataModWithValueAliasable.IncorrectParameterValue:
                    returnValue = DomainModWithValueAliasable.IncorrectParameterValue;
                    break;

                case DataModWithValueAliasable.AssetMissing:
                    returnValue = DomainModWithValueAliasable.AssetMissing;
                    break;

                case DataModWithValueAliasable.AssetExpired:
                    returnValue = DomainModWithValueAliasable.AssetExpired;
                    break;

                // The names differ here: AssetAlreadyDeleted becomes AlreadyDeleted, and further
                // down ExpiredKvsUrl becomes ExpiredUrl and DeviceModelNotAccepted becomes
                // DeviceModelNotSupported. Keep these pairs when adding codes.
                case DataModWithValueAliasable.AssetAlreadyDeleted:
                    returnValue = DomainModWithValueAliasable.AlreadyDeleted;
                    break;

                case DataModWithValueAliasable.AccountNotProvisioned:
                    returnValue = DomainModWithValueAliasable.AccountNotProvisioned;
                    break;

                case DataModWithValueAliasable.QuotaExceeded:
                    returnValue = DomainModWithValueAliasable.QuotaExceeded;
                    break;

                case DataModWithValueAliasable.GenericTechnicalError:
                    returnValue = DomainModWithValueAliasable.GenericTechnicalError;
                    break;

                case DataModWithValueAliasable.AccessForbidden:
                    returnValue = DomainModWithValueAliasable.AccessForbidden;
                    break;

                case DataModWithValueAliasable.ExpiredKvsUrl:
                    returnValue = DomainModWithValueAliasable.ExpiredUrl;
                    break;

                case DataModWithValueAliasable.DeviceModelNotAccepted:
                    returnValue = DomainModWithValueAliasable.DeviceModelNotSupported;
                    break;

                case DataModWithValueAliasable.SubscriptionExpired:
                    returnValue = DomainModWithValueAliasable.SubscriptionExpired;
                    break;

                // Any code not listed above, including an undefined one, becomes Undefined.
                default:
                    returnValue = DomainModWithValueAliasable.Undefined;
                    break;
            }

            return returnValue;
        }

        #endregion
    }
}
