/*
 * Holds a single settable switch for whether payment is enabled.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IPaymentSettings
    {
        bool IsEnabled { get; set; }
    }
}
