/*
 * Turns domain payment settings into a new data-model PaymentSettings object that copies only
 * IsEnabled, and a null source gives null. The interface method forwards to the protected virtual
 * Convert, so subclasses can change the mapping.
 */
namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using DataModAlisable = Bellelin.TV.DataModel.PaymentSettings;
    using DataModInterfaceAlisable = Bellelin.TV.DataModel.IPaymentSettings;
    using DomainModAlisable = Bellelin.TV.DomainModel.IPaymentSettings;
    using Bellelin.Core.Conversion;

    public class DomainToDataPaymentSettingsConverter : IConverter<DomainModAlisable, DataModInterfaceAlisable>
    {
        /// <summary>
        /// Protected and virtual so a subclass can copy more fields; code outside the class reaches
        /// it only through the interface.
        /// </summary>
        protected virtual DataModInterfaceAlisable Convert(DomainModAlisable source)
        {
            if (source == null)
            {
                return null;
            }

            return new DataModAlisable()
            {
                IsEnabled = source.IsEnabled
            };
        }

        #region IConverter<DomainModAlisable,DataModInterfaceAlisable> Members

        DataModInterfaceAlisable IConverter<DomainModAlisable, DataModInterfaceAlisable>.Convert(DomainModAlisable source)
        {
            return this.Convert(source);
        }

        #endregion
    }
}
