/*
 * Builds a data-model PaymentSettings from a domain payment-settings object, copying only the
 * enabled flag. The explicit interface member forwards to a protected virtual Convert, which
 * subclasses can override.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Text;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Domain to data converter for <see cref="IPaymentSettings"/> object.
    /// </summary>
    public class DomainToDataPaymentSettingsConverter : IConverter<IPaymentSettings, DataModel.IPaymentSettings>
    {
        /// <summary>
        /// Converts the source object.
        /// </summary>
        protected virtual DataModel.IPaymentSettings Convert(IPaymentSettings source)
        {
            // Null input maps to null instead of throwing.
            if (source == null)
                return null;

            // A new data object is created on every call, and IsEnabled is the only field it
            // receives.
            return new DataModel.PaymentSettings()
            {
                IsEnabled = source.IsEnabled
            };
        }

        /// <inheritdoc cref="Convert(IPaymentSettings)"/>
        DataModel.IPaymentSettings IConverter<IPaymentSettings, DataModel.IPaymentSettings>.Convert(IPaymentSettings source)
        {
            return Convert(source);
        }
    }
}
