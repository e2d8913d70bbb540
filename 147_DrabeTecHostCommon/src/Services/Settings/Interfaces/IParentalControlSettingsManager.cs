/*
 * Declares loading parental control settings as an awaited result and saving them with a PIN,
 * which returns nothing to await.
 */
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Host.Common.Services.Settings.Interfaces {
    public interface IParentalControlSettingsManager {
        Task<IResult<IParentalControlSettings>> LoadParentalControlSettings();
        void SaveParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin);
    }
}
