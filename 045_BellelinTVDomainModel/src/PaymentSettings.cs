/*
 * Holds one overridable flag that says whether payment is enabled.
 */
namespace Bellelin.TV.DomainModel
{
  public class PaymentSettings : IPaymentSettings
  {
    public virtual bool IsEnabled { get; set; }
  }
}
