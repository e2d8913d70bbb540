/*
 * Holds a single virtual, settable IsEnabled flag for payments.
 */
namespace Bellelin.TV.DomainModel
{
    public class PaymentSettings : IPaymentSettings
    {
        public virtual bool IsEnabled { get; set; }
    }
}
