/*
 * Maps account info to payment settings: the purchase-PIN flag becomes IsEnabled and the PIN is
 * copied, with null in giving null out. The interface method forwards to a protected virtual
 * Convert, so subclasses can override the mapping.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_AccountInfoToPaymentSettingsConverter : IConverter<T_AccountInfo, IPaymentSettings>
    {
        protected virtual IPaymentSettings Convert(T_AccountInfo source)
        {
            if (source == null)
                return null;

            return new PaymentSettings()
            {
                IsEnabled = source.EnablePurchasePIN,
                PIN = source.PurchasePIN
            };
        }

        IPaymentSettings IConverter<T_AccountInfo, IPaymentSettings>.Convert(T_AccountInfo source)
        {
            return Convert(source);
        }
    }
}
