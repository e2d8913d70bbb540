/*
 * Parental control contract: switch the feature on, switch it off with a PIN, and read whether it
 * is on. It also reads and writes the settings, with writes needing the current PIN. Finally, it
 * decides how much metadata may be shown for a program, a VOD or a VOD variant. The import alias
 * makes IVOD the domain-model type rather than the one in the VOD catalog namespace.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface IParentalControlService
    {
        Task Enable(CancellationToken? cancellationToken = default(CancellationToken?));
        Task<bool> Disable(string pin, CancellationToken? cancellationToken = default(CancellationToken?));
        Task<bool> GetStatus(CancellationToken? cancellationToken = default(CancellationToken?));

        Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, CancellationToken? cancellationToken = default(CancellationToken?));
        /// <summary>
        /// This overload takes a settings fetch that is already running, so one fetch can be handed
        /// to several visibility checks instead of each check starting its own.
        /// </summary>
        Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, CancellationToken? cancellationToken = default(CancellationToken?));
        Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, CancellationToken? cancellationToken = default(CancellationToken?));
        Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken = default(CancellationToken?));
        
        Task<IDomainModelResult<IParentalControlSettings>> GetParentalControlSettings(CancellationToken? cancellationToken = default(CancellationToken?));
        /// <summary>
        /// Reports the outcome of the write as a bool, taking the current PIN alongside the new
        /// settings.
        /// </summary>
        Task<bool> SetParentalControlSettings(IParentalControlSettings settings, string currentPIN, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
