/*
 * Settable payment enable flag and PIN.
 */
namespace Bellelin.TV.DataModel
{
	public interface IPaymentSettings
	{
		bool IsEnabled { get; set; }
		string PIN { get; set; }
	}
}
