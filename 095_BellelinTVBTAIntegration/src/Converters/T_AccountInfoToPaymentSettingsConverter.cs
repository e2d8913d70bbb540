namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.Core.Conversion;
    using DataModel;
    using DataModel.Enumeration;

    /// <summary>
    /// Provides a mechanism for converting <see cref="BTA.Model.T_AccountInfo"/> from a call to RetrieveAccountInfo to an <see cref="IPaymentSettings"/> object.
    /// </summary>
    public class T_AccountInfoToPaymentSettingsConverter : IConverter<BTA.Model.T_AccountInfo, IPaymentSettings>
    {
        #region Protected Methods

        /// <summary>
        /// Convert information regarding the payment settings from the BTA IService RetrieveAccountInfo format into an <see cref="IPaymentSettings"/> object containing
        /// information about the PIN and whether or not it is enabled.
        /// </summary>
        /// <param name="source">
        /// Account information from the call to RetrieveAccountInfo.
        /// </param>
        /// <returns>
        /// An <see cref="IPaymentSettings"/> object containing two properties.
        /// * IsEnabled - whether or not PIN verification should be enforced. - <see cref="IPaymentSettings.IsEnabled"/>
        /// * PIN - the shared PIN specified by the consumer. - <see cref="IPaymentSettings.PIN"/>
        /// </returns>
        protected virtual IPaymentSettings Convert(BTA.Model.T_AccountInfo source)
        {
            // A null account yields null rather than settings with PIN disabled, so callers must
            // treat null as "no account info" and not as "PIN off". The PIN is copied as given,
            // with no check that it is set when IsEnabled is true.
            return source != null ?
                new PaymentSettings()
                {
                    IsEnabled = source.EnablePurchasePIN,
                    PIN = source.PurchasePIN
                } :
                null;
        }
        #endregion Protected Methods

        #region IConverter<BTA.Model.T_AccountInfo, IPaymentSettings> Members

        /// <summary>
        /// Convert information regarding the payment settings from the BTA IService RetrieveAccountInfo format into an <see cref="IPaymentSettings"/> object containing
        /// information about the PIN and whether or not it is enabled.
        /// </summary>
        /// <param name="source">
        /// Account information from the call to RetrieveAccountInfo.
        /// </param>
        /// <returns>
        /// An <see cref="IPaymentSettings"/> object containing two properties.
        /// * IsEnabled - whether or not PIN verification should be enforced. - <see cref="IPaymentSettings.IsEnabled"/>
        /// * PIN - the shared PIN specified by the consumer. - <see cref="IPaymentSettings.PIN"/>
        /// </returns>
        IPaymentSettings IConverter<BTA.Model.T_AccountInfo, IPaymentSettings>.Convert(BTA.Model.T_AccountInfo source)
        {
            // The explicit interface member only forwards, so subclasses change behaviour by
            // overriding the protected Convert, which covers both entry points.
            return Convert(source);
        }
        #endregion IConverter<BTA.Model.T_AccountInfo, IPaymentSettings> Members
    }
}
