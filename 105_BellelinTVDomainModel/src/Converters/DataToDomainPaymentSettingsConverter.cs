/*
 * Builds a domain payment-settings object from a data-model one, copying only the enabled flag.
 * The explicit interface member forwards to a protected virtual Convert, which subclasses can
 * override to change the mapping.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Text;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Data to domain converter for <see cref="IPaymentSettings"/> object.
    /// </summary>
    public class DataToDomainPaymentSettingsConverter : IConverter<DataModel.IPaymentSettings, IPaymentSettings>
    {
        /// <inheritdoc cref="Convert(DataModel.IPaymentSettings)"/>
        protected virtual IPaymentSettings Convert(DataModel.IPaymentSettings source)
        {
            // A null source gives null rather than an exception.
            if (source == null)
                return null;

            // Each call creates a new instance, and IsEnabled is the only value carried over.
            return new PaymentSettings()
            {
                IsEnabled = source.IsEnabled
            };
        }

        /// <inheritdoc cref="Convert(DataModel.IPaymentSettings)"/>
        IPaymentSettings IConverter<DataModel.IPaymentSettings, IPaymentSettings>.Convert(DataModel.IPaymentSettings source)
        {
            return Convert(source);
        }
    }
}
