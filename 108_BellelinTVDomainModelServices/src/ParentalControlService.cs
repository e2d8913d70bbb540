/*
 * Parental control logic that sits on a data-layer settings service, a shared parental control
 * status object and two converters. Disable, Enable, SetParentalControlSettings and GetStatus
 * switch or read that status object. The visibility methods combine fetched settings with the
 * status to decide whether program, VOD or VOD variant metadata is hidden. Each visibility entry
 * point has an overload that takes an already started settings task, so one fetch can serve many
 * items. A boolean feature provider picks between two rule sets, and the alternate set keeps
 * anything rated below Rated18 visible.
 */
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.ParentalControl;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.Services.ParentalControlService;
using System.Threading;
using Bellelin.TV.VODCatalog.API;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;

namespace Bellelin.TV.DomainModelServices
{
  public class ParentalControlService : ParentalControlServiceBase
  {
    #region Initialization

    /// <summary>
    /// Every dependency is required and a null one throws ArgumentNullException, so no other member
    /// checks them for null.
    /// </summary>
    public ParentalControlService(Bellelin.TV.Services.ParentalControlService.IParentalControlService dataParentalControlService, IValueProvider<IParentalControlStatus> parentalControlStatusProvider, IConverter<IGetParentalControlSettingsResult, IDomainModelResult<IParentalControlSettings>> dataParentalControlResultToDomainModelResultConverter, IConverter<IParentalControlSettings, DataModel.IParentalControlSettings> domainToDataModelConverter, IValueProvider<bool> parentalControlV2FeatureStatusProvider)
    {
      this.DataParentalControlService = dataParentalControlService ?? throw new System.ArgumentNullException(nameof(dataParentalControlService));
      this.ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new System.ArgumentNullException(nameof(parentalControlStatusProvider));
      this.DataParentalControlResultToDomainModelResultConverter = dataParentalControlResultToDomainModelResultConverter ?? throw new System.ArgumentNullException(nameof(dataParentalControlResultToDomainModelResultConverter));
      this.DomainToDataModelConverter = domainToDataModelConverter ?? throw new System.ArgumentNullException(nameof(domainToDataModelConverter));
      this._ParentalControlV2FeatureStatusProvider = parentalControlV2FeatureStatusProvider ?? throw new System.ArgumentNullException(nameof(parentalControlV2FeatureStatusProvider));
    }

    #endregion

    #region Properties

    protected virtual Bellelin.TV.Services.ParentalControlService.IParentalControlService DataParentalControlService { get; }
    /// <summary>
    /// Read on every visibility call to choose between the standard and alternate rules; the value
    /// is never cached here.
    /// </summary>
    private readonly IValueProvider<bool> _ParentalControlV2FeatureStatusProvider;

    /// <summary>
    /// Supplies the status object that Disable, Enable and SetParentalControlSettings switch, and
    /// that GetStatus and the visibility rules read through IsEnabled.
    /// </summary>
    protected virtual IValueProvider<IParentalControlStatus> ParentalControlStatusProvider { get; }

    protected virtual IConverter<Bellelin.TV.Services.ParentalControlService.IGetParentalControlSettingsResult, IDomainModelResult<IParentalControlSettings>> DataParentalControlResultToDomainModelResultConverter { get; }

    protected virtual IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings> DomainToDataModelConverter { get; }

    #endregion

    #region Methods

    /// <summary>
    /// The settings and the status are awaited one after the other. A failed fetch returns false
    /// and leaves the status untouched. A matching PIN disables control and any other PIN enables
    /// it, so a wrong attempt always leaves control on. When ParentalControlSettings is null the
    /// comparison is against null.
    /// </summary>
    protected override async Task<bool> Disable(string pin, CancellationToken? cancellationToken)
    {
      var getParentalControlSettingsResult = await this.DataParentalControlService.GetParentalControlSettings().ConfigureAwait(false);
      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue().ConfigureAwait(false);

      if (!getParentalControlSettingsResult.IsSuccess)
        return false;

      var isDisabled = getParentalControlSettingsResult.ParentalControlSettings?.PIN == pin;

      if (isDisabled)
        parentalControlStatus.Disable();
      else
        parentalControlStatus.Enable();

      return isDisabled;
    }

    protected override async Task Enable(CancellationToken? cancellationToken)
    {
      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue().ConfigureAwait(false);

      parentalControlStatus.Enable();
    }
    protected override async Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, CancellationToken? cancellationToken)
    {
      // Starts a fresh settings fetch for this single program; callers checking many programs can
      // use the overload and share one task.
      return await this.GetMetadataVisibilityForProgram(program, this.GetParentalControlSettings(cancellationToken), cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// A null program gives null rather than a visibility object. Otherwise the feature flag picks
    /// the alternate or the standard rule set, and both await the same settings task.
    /// </summary>
    protected override async Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      if (program == null)
        return null;

      if (await this._ParentalControlV2FeatureStatusProvider.GetValue(cancellationToken).ConfigureAwait(false))
        return await this.GetAlternateProgramMetadataVisibility(program, getParentalControlSettingsTask, cancellationToken).ConfigureAwait(false);

      return await this.GetProgramMetadataVisibility(program, getParentalControlSettingsTask, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Standard rule. The status is read before the settings task is awaited, so the status is
    /// fetched even when the settings turn out to be null.
    /// </summary>
    private async Task<ProgramMetadataVisibility> GetProgramMetadataVisibility(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);
      var isFeatureEnabled = parentalControlStatus.IsEnabled;
      var getParentalControlSettingsResult = await getParentalControlSettingsTask.ConfigureAwait(false);
      var settings = getParentalControlSettingsResult.Result;
      // Without settings there is nothing to enforce, so every field is shown.
      if (settings == null)
        return new ProgramMetadataVisibility(true);
      var serviceEnabled = getParentalControlSettingsResult.IsSuccessful && settings.Enabled;
      // An unrated program takes 0 when unrated shows are allowed, which falls below any positive
      // enforced level and stays visible. Otherwise it takes int.MaxValue, which is at or above
      // every level, so it is hidden when the other conditions also hold.
      var programAge = program.ParentalRating?.Value ?? (settings.ShowUnratedShows ? 0 : int.MaxValue);
      var enforcedParentalRating = settings.ProgramRating;
      // When the service is off, the level is int.MaxValue. The serviceEnabled term already forces
      // visibility in that case, so this value only keeps the comparison harmless.
      var parentalLevel = serviceEnabled ? enforcedParentalRating.Value : int.MaxValue;

      /* Detailed explanation
       * -----------------------
       * (programAge)         : The parental rating of the program; if not set 0 when unrated shows are shown, otherwise int.MaxValue
       * (parentalLevel)      : The rating enforced by the settings, int.MaxValue if the service is not enabled
       * 
       * (isFeatureEnabled)   : Feature status
       * (serviceEnabled)     : The settings were retrieved successfully and the check PIN service has been enabled
       * (enforcedParentalRating != ParentalRating.RatedAll) : The child has no access to everything
       * (programAge >= parentalLevel)                       : The program is rated at or above the enforced level
       * 
       * Explanation:
       * The metadata is hidden only when all of these conditions hold; otherwise it is visible.
       * When titles may be shown, title, episode title, directors and actors stay visible.
      */
      var metadataVisibility = new ProgramMetadataVisibility(!(
          isFeatureEnabled
        & serviceEnabled
        & (enforcedParentalRating != ParentalRating.RatedAll)
        & (programAge >= parentalLevel)
      ));

      // Turns these four fields back on even when the metadata is hidden. Fields not listed keep
      // the value the constructor gave them.
      if (settings.ShowTitles)
      {
        metadataVisibility.ShowTitle = true;
        metadataVisibility.ShowEpisodeTitle = true;
        metadataVisibility.ShowDirectors = true;
        metadataVisibility.ShowActors = true;
      }

      return metadataVisibility;
    }

    /// <summary>
    /// Alternate rule. The settings and the rating are checked before the status is fetched, so
    /// programs below Rated18 return without reading the status. ShowTitles is not applied here.
    /// </summary>
    private async Task<ProgramMetadataVisibility> GetAlternateProgramMetadataVisibility(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      var getParentalControlSettingsResult = await getParentalControlSettingsTask.ConfigureAwait(false);
      var settings = getParentalControlSettingsResult.Result;
      if (settings == null)
        return new ProgramMetadataVisibility(true);
      var programAge = program.ParentalRating?.Value ?? (settings.ShowUnratedShows ? 0 : int.MaxValue);

      // For example, with a program rating value of 16 and a Rated18 value of 18, this returns
      // fully visible whatever the settings say. An unrated program counts as 0 or int.MaxValue,
      // as in the standard rule.
      if (programAge < ParentalRating.Rated18.Value)
        return new ProgramMetadataVisibility(true);

      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);
      var enforcedParentalRating = settings.ProgramRating;
      var serviceEnabled = getParentalControlSettingsResult.IsSuccessful && settings.Enabled;
      var parentalLevel = serviceEnabled ? enforcedParentalRating.Value : int.MaxValue;

      /* Detailed explanation
       * -----------------------
       * programAge           : The parental rating of the program; if not set ShowUnratedShows ? 0 : int.MaxValue
       * Programs rated below 18 always keep their metadata visible.
       * 
       * parentalControlStatus.IsEnabled : Feature status
       * serviceEnabled                  : The settings were retrieved successfully and the check PIN service has been enabled
       * enforcedParentalRating != ParentalRating.RatedAll : The child has no access to everything
       * programAge >= parentalLevel                       : The program is rated at or above the enforced level
       * 
       * Explanation:
       * The metadata is hidden only when all of these conditions hold; otherwise it is visible.
      */
      return new ProgramMetadataVisibility(!(
          parentalControlStatus.IsEnabled
        & serviceEnabled
        & (enforcedParentalRating != ParentalRating.RatedAll)
        & (programAge >= parentalLevel)
      ));
    }

    /// <summary>
    /// Starts a fresh settings fetch for this single VOD and passes it on to the overload.
    /// </summary>
    protected override Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, CancellationToken? cancellationToken)
    {
      return this.GetMetadataVisibilityForVOD(vod, this.GetParentalControlSettings(cancellationToken), cancellationToken);
    }

    /// <summary>
    /// A null VOD gives null. The settings task and the feature flag are awaited together. Unlike
    /// programs, null settings do not return early. Unrated content then counts as int.MaxValue,
    /// but the enforced rating falls back to RatedAll, which keeps the result visible.
    /// </summary>
    protected override async Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      if (vod == null)
        return null;

      var parentalControlV2FeatureStatusTask = this._ParentalControlV2FeatureStatusProvider.GetValue(cancellationToken);
      await Task.WhenAll(getParentalControlSettingsTask, parentalControlV2FeatureStatusTask).ConfigureAwait(false);

      // Reading Result here does not block, because WhenAll has already completed both tasks.
      var settings = getParentalControlSettingsTask.Result.Result;
      var advisedMinimumAge = vod.ParentalRating?.Value ?? (settings?.ShowUnratedShows ?? false ? 0 : int.MaxValue);
      var enforcedParentalRating = settings?.ProgramRating ?? ParentalRating.RatedAll;

      if (parentalControlV2FeatureStatusTask.Result)
        return await GetAlternateMovieMetadataVisibility(advisedMinimumAge, enforcedParentalRating, settings, cancellationToken).ConfigureAwait(false);
      else
        return await this.GetMovieMetadataVisibility(advisedMinimumAge, enforcedParentalRating, settings, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Standard movie rule, shared by VODs and VOD variants. Here serviceEnabled comes only from
    /// settings.Enabled, because the success flag of the fetch is not passed in. For example, with
    /// the status enabled, the service on, an enforced level of 12 that is not RatedAll and an
    /// advised age of 16, every term is true and the metadata is hidden.
    /// </summary>
    private async Task<VODMetadataVisibility> GetMovieMetadataVisibility(int advisedMinimumAge, ParentalRating enforcedParentalRating, IParentalControlSettings settings, CancellationToken? cancellationToken)
    {
      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

      var isFeatureEnabled = parentalControlStatus.IsEnabled;
      var serviceEnabled = settings?.Enabled ?? false;
      var parentalLevel = serviceEnabled ? enforcedParentalRating.Value : int.MaxValue;

      var isMetadataVisible = !(
          isFeatureEnabled
        & serviceEnabled
        & (enforcedParentalRating != ParentalRating.RatedAll)
        & (advisedMinimumAge >= parentalLevel)
      );

      var metadataVisibility = new VODMetadataVisibility(isMetadataVisible);

      // Unlike the program rule, ShowTitles here restores the genre instead of the episode title.
      if (settings != null && settings.ShowTitles)
      {
        metadataVisibility.ShowTitle = true;
        metadataVisibility.ShowDirectors = true;
        metadataVisibility.ShowActors = true;
        metadataVisibility.ShowGenre = true;
      }

      return metadataVisibility;
    }

   

    /// <summary>
    /// Same as the VOD entry point, but it uses the variant's own parental rating.
    /// </summary>
    protected override Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, CancellationToken? cancellationToken)
    {
        return this.GetMetadataVisibilityForVODVariant(vodVariant,this.GetParentalControlSettings(cancellationToken), cancellationToken);
    }

    /// <summary>
    /// Mirrors the VOD overload step for step. Null settings fall back to RatedAll and treat
    /// unrated content as int.MaxValue.
    /// </summary>
    protected override async Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      if (vodVariant == null)
        return null;

      var parentalControlV2FeatureStatusTask = this._ParentalControlV2FeatureStatusProvider.GetValue(cancellationToken);
      await Task.WhenAll(getParentalControlSettingsTask, parentalControlV2FeatureStatusTask).ConfigureAwait(false);

      var settings = getParentalControlSettingsTask.Result.Result;
      var advisedMinimumAge = vodVariant.ParentalRating?.Value ?? (settings?.ShowUnratedShows ?? false ? 0 : int.MaxValue);
      var enforcedParentalRating = settings?.ProgramRating ?? ParentalRating.RatedAll;

      if (parentalControlV2FeatureStatusTask.Result)
        return await GetAlternateMovieMetadataVisibility(advisedMinimumAge, enforcedParentalRating, settings, cancellationToken).ConfigureAwait(false);
      else
        return await this.GetMovieMetadataVisibility(advisedMinimumAge, enforcedParentalRating, settings, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Alternate movie rule. Content advised below Rated18 returns fully visible before the status
    /// is fetched. Above that threshold the same four conditions apply, and ShowTitles is not
    /// applied.
    /// </summary>
    private async Task<VODMetadataVisibility> GetAlternateMovieMetadataVisibility(int advisedMinimumAge, ParentalRating enforcedParentalRating, IParentalControlSettings settings, CancellationToken? cancellationToken)
    {
      if (advisedMinimumAge < ParentalRating.Rated18.Value)
        return new VODMetadataVisibility(true);

      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

      var isFeatureEnabled = parentalControlStatus.IsEnabled;
      var serviceEnabled = settings?.Enabled ?? false;
      var parentalLevel = serviceEnabled ? enforcedParentalRating.Value : int.MaxValue;

      var isMetadataVisible = !(
          isFeatureEnabled
        & serviceEnabled
        & (enforcedParentalRating != ParentalRating.RatedAll)
        & (advisedMinimumAge >= parentalLevel)
      );

      return new VODMetadataVisibility(isMetadataVisible);
    }

    /// <summary>
    /// Fetches the raw settings from the data service and converts the raw result into a domain
    /// result. Callers read Result and IsSuccessful from that domain result.
    /// </summary>
    protected override async Task<IDomainModelResult<IParentalControlSettings>> GetParentalControlSettings(CancellationToken? cancellationToken)
    {
      var getParentalControlSettingsResult = await this.DataParentalControlService.GetParentalControlSettings().ConfigureAwait(false);

      return this.DataParentalControlResultToDomainModelResultConverter.Convert(getParentalControlSettingsResult);
    }

    /// <summary>
    /// A null settings object returns false at once. The domain settings are converted to the data
    /// model before they are written.
    /// </summary>
    protected override async Task<bool> SetParentalControlSettings(IParentalControlSettings settings, string currentPIN, CancellationToken? cancellationToken)
    {
      if (settings == null)
        return false;

      var convertedSettings = this.DomainToDataModelConverter.Convert(settings);

      // The status is read while the write is still running. The status is only changed after
      // WhenAll, so this value is the state before this update.
      Task<bool> getStatusTask = this.GetStatus(cancellationToken);
      Task<ISetParentalControlSettingsResult> setParentalControlSettingsTask = this.DataParentalControlService.SetParentalControlSettings(convertedSettings, currentPIN);

      await Task.WhenAll(getStatusTask, setParentalControlSettingsTask).ConfigureAwait(false);

      // A failed write returns false and leaves the status as it was.
      if (!setParentalControlSettingsTask.Result.IsSuccess)
        return false;

      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue().ConfigureAwait(false);

      // The local status follows the saved Enabled flag.
      if (settings.Enabled)
        parentalControlStatus.Enable();
      else
        parentalControlStatus.Disable();

      // The change notice is raised only when control was already on and stays on. Turning control
      // on from off, or turning it off, raises no notice.
      if (getStatusTask.Result && settings.Enabled)
      {
        parentalControlStatus.OnParentalControlSettingsChanged();
      }

      return true;
    }

    /// <summary>
    /// Reports only the status object's IsEnabled; the stored settings are not consulted.
    /// </summary>
    protected override async Task<bool> GetStatus(CancellationToken? cancellationToken)
    {
      var parentalControlStatus = await this.ParentalControlStatusProvider.GetValue().ConfigureAwait(false);

      return parentalControlStatus.IsEnabled;
    }

    #endregion
  }
}
