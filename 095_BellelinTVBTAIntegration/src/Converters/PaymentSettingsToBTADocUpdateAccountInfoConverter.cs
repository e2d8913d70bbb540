/*
 * Builds the purchase-PIN part of a BTA account update from the app's payment settings.
 */
#region using

using System;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

#endregion

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class PaymentSettingsToBTADocUpdateAccountInfoConverter : IConverter<IPaymentSettings, BTADocUpdateAccountInfo>
    {
        /// <summary>
        /// Null settings give null. Otherwise only EnablePurchasePIN and PurchasePIN are filled in,
        /// and every other field of the update document keeps its default value.
        /// </summary>
        protected virtual BTADocUpdateAccountInfo Convert(IPaymentSettings source)
        {
            // Source validation: the source cannot be null
            if (source == null)
            {
                return null;
            }

            // Conversion: convert IPaymentSettings to BTADocUpdateAccountInfo
            return new BTADocUpdateAccountInfo
            {
                EnablePurchasePIN = source.IsEnabled,
                PurchasePIN = source.PIN
            };
        }

        BTADocUpdateAccountInfo IConverter<IPaymentSettings, BTADocUpdateAccountInfo>.Convert(IPaymentSettings source) => Convert(source);
    }
}
