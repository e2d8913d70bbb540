/*
 * Parental-control gate: computes metadata visibility for VOD variants and programs, enables or
 * disables the control (disabling takes a PIN and returns success as a bool), reports whether it
 * is active, and raises PropertyChanged.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using System.ComponentModel;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.ParentalControl
{
    public interface IParentalControlManager : INotifyPropertyChanged
    {
        Task<VODMetadataVisibility> GetObfuscatedVodMetadata(IVODVariant vod);
        Task<ProgramMetadataVisibility> GetObfuscatedProgramMetadata(IProgram program);
        Task<ProgramMetaVisibility> GetObfuscatedProgramMeta(IProgram program);
        Task<bool> DisableParentalControl(string pin);
        Task EnableParentalControl();
        Task<bool> IsParentalControlActive();
        void CacheApplicationOnPauseTimestamp();
    }
}
