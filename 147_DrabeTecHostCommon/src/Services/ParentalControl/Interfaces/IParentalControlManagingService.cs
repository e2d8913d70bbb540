/*
 * Manages parental control. It can disable it temporarily with a PIN or change it permanently,
 * read and write its settings, check whether an item of any type is locked, and decide how much
 * program, VOD or VOD-variant metadata is visible. Most calls report success as a Task of bool,
 * and changes are announced through a bool event.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Host.Common.Services.ParentalControl.Interfaces;

public interface IParentalControlManagingService
{
    Task<bool> DisableParentalControlTemporarilyIfNeeded(string pin);
    Task<bool> UpdateParentalControlStatusPermanently(IParentalControlSettings parentalControlSettings);
    Task<bool> IsParentalControlEnabledLocally();
    Task<IParentalControlSettings> GetParentalControlSettings();
    Task<bool> SetParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin);
    Task<bool> CheckIfItemIsParentallyLocked<T>(T itemToCheck);
    Task<ProgramMetadataVisibility> GetProgramMetadataVisibility(IProgram program);
    Task<VODMetadataVisibility> GetVodMetadataVisibility(IVOD vod);
    Task<VODMetadataVisibility> GetVodVariantMetadataVisibility(Bellelin.TV.VODCatalog.API.IVODVariant vodVariant);

    event EventHandler<bool> NotifyParentalControlChanged;
}
