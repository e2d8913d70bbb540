/*
 * Builds a BTA account info update that carries only the purchase PIN settings: whether the PIN is
 * enabled and its value.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class PaymentSettingsToBTADocUpdateAccountInfoConverter :
        IConverter<IPaymentSettings, BTADocUpdateAccountInfo>
    {
        /// <summary>
        /// Protected virtual so a subclass can change the mapping, while the explicit interface
        /// method only forwards here. Null settings give null, and no other account info field is
        /// set.
        /// </summary>
        protected virtual BTADocUpdateAccountInfo Convert(IPaymentSettings source)
        {
            if (source == null)
            {
                return null;
            }

            var convertedAccountInfo = new BTADocUpdateAccountInfo
            {
                EnablePurchasePIN = source.IsEnabled,
                PurchasePIN = source.PIN
            };

            return convertedAccountInfo;
        }

        BTADocUpdateAccountInfo IConverter<IPaymentSettings, BTADocUpdateAccountInfo>.Convert(
            IPaymentSettings source)
        {
            return Convert(source);
        }
    }
}
