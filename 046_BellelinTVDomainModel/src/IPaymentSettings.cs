/*
 * Holds one editable flag, IsEnabled, for payment settings.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IPaymentSettings
    {
        bool IsEnabled { get; set; }
    }
}
