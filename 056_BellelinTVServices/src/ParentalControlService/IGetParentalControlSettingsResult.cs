/*
 * Outcome of reading the parental control settings, holding the settings object.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ParentalControlService
{
    public interface IGetParentalControlSettingsResult : IServiceResult
    {
        IParentalControlSettings ParentalControlSettings { get; }
    }
}
