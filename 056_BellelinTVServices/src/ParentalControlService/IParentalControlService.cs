/*
 * Parental control settings access: reading takes no arguments, while writing needs the new
 * settings plus a PIN.
 */
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ParentalControlService
{
    public interface IParentalControlService
    {
        Task<IGetParentalControlSettingsResult> GetParentalControlSettings();

        Task<ISetParentalControlSettingsResult> SetParentalControlSettings(IParentalControlSettings settings, string pin);
    }
}
