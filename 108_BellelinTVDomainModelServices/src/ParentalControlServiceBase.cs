namespace Bellelin.TV.DomainModelServices
{
  using System.Threading;
  using System.Threading.Tasks;
  using Bellelin.Core.DecoratorPattern;
  using Bellelin.TV.DomainModel;
  using Bellelin.TV.VODCatalog.API;
  using IVOD = Bellelin.TV.DomainModel.IVOD;

  /// <summary>
  /// Default decorable Parental Control service.
  /// </summary>
  public abstract class ParentalControlServiceBase : IParentalControlService
  {
    #region IParentalControlService

    /// <summary>
    /// Every explicit interface member forwards to the protected member of the same name, so
    /// subclasses and decorators override only the protected set. Callers reach these members only
    /// through IParentalControlService.
    /// </summary>
    Task<bool> IParentalControlService.Disable(string pin, CancellationToken? cancellationToken)
    {
      // A null token becomes CancellationToken.None, so overrides reached through this path always
      // get a token with a value.
      return this.Disable(pin, cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// This follows the same forwarding pattern as Disable, replacing a null token with
    /// CancellationToken.None before the protected Enable is called.
    /// </summary>
    Task IParentalControlService.Enable(CancellationToken? cancellationToken)
    {
      return this.Enable(cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// This overload has no settings task, so the implementation must get the parental control
    /// settings itself. The overload below lets a caller reuse settings it has already requested.
    /// </summary>
    Task<ProgramMetadataVisibility> IParentalControlService.GetMetadataVisibilityForProgram(IProgram program, CancellationToken? cancellationToken)
    {
      return this.GetMetadataVisibilityForProgram(program, CancellationToken.None);
    }

    /// <summary>
    /// Passing the settings task lets several visibility checks share one
    /// GetParentalControlSettings call instead of starting one per item.
    /// </summary>
    Task<ProgramMetadataVisibility> IParentalControlService.GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      // A null token becomes CancellationToken.None before forwarding.
      return this.GetMetadataVisibilityForProgram(program, getParentalControlSettingsTask, cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// The VOD overload without a settings task leaves fetching the settings to the implementation.
    /// </summary>
    Task<VODMetadataVisibility> IParentalControlService.GetMetadataVisibilityForVOD(IVOD vod, CancellationToken? cancellationToken)
    {
      return this.GetMetadataVisibilityForVOD(vod, cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// This VOD variant overload takes a settings task that may be shared, for batch checks that
    /// have already started GetParentalControlSettings.
    /// </summary>
    Task<VODMetadataVisibility> IParentalControlService.GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      return this.GetMetadataVisibilityForVODVariant(vodVariant, getParentalControlSettingsTask, cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// This VOD variant overload has no settings task, so fetching the settings is left to the
    /// implementation.
    /// </summary>
    Task<VODMetadataVisibility> IParentalControlService.GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, CancellationToken? cancellationToken)
    {
      return this.GetMetadataVisibilityForVODVariant(vodVariant, cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// This VOD overload takes a settings task that may be shared, so one settings request can
    /// serve many VOD checks.
    /// </summary>
    Task<VODMetadataVisibility> IParentalControlService.GetMetadataVisibilityForVOD(IVOD vod, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      return this.GetMetadataVisibilityForVOD(vod, getParentalControlSettingsTask, cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// The result is wrapped in IDomainModelResult, so callers must check the result rather than
    /// expect the settings directly.
    /// </summary>
    Task<IDomainModelResult<IParentalControlSettings>> IParentalControlService.GetParentalControlSettings(CancellationToken? cancellationToken)
    {
      return this.GetParentalControlSettings(cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// The result is true when parental control is enabled and false otherwise.
    /// </summary>
    Task<bool> IParentalControlService.GetStatus(CancellationToken? cancellationToken)
    {
      return this.GetStatus(cancellationToken ?? CancellationToken.None);
    }

    /// <summary>
    /// The current PIN goes through unchanged together with the new settings. Checking it is left
    /// to the implementation.
    /// </summary>
    Task<bool> IParentalControlService.SetParentalControlSettings(IParentalControlSettings settings, string currentPIN, CancellationToken? cancellationToken)
    {
      return this.SetParentalControlSettings(settings, currentPIN, cancellationToken ?? CancellationToken.None);
    }

    #endregion

    #region Methods to re-implement

    /// <summary>
    /// Disable the parental control
    /// </summary>
    /// <param name="pin">Parental control pin.</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>True if the disabling was succeeded.</returns>
    protected abstract Task<bool> Disable(string pin, CancellationToken? cancellationToken);

    /// <summary>
    /// Enable the parental control
    /// </summary>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>True when done.</returns>
    protected abstract Task Enable(CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the channel metadata visibility for the parental control settings
    /// </summary>
    /// <param name="program">Program for which we needs the channel metadata visibility</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Visibility of the channel metadata.</returns>
    protected abstract Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the program metadata visibility for the parental control settings
    /// </summary>
    /// <param name="program">Program for which we need the program metadata visibility</param>
    /// <param name="getParentalControlSettingsTask">Result of GetParentalControlSettings</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Visibility of the program metadata.</returns>
    protected abstract Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the vod metadata visibility for the parental control settings
    /// </summary>
    /// <param name="vod">VOD for which we needs the metadata visibility (channel)</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Visibility of the channel metadata.</returns>
    protected abstract Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the vod metadata visibility for the parental control settings
    /// </summary>
    /// <param name="vod">VOD for which we needs the metadata visibility (channel)</param>
    /// <param name="getParentalControlSettingsTask">Result of GetParentalControlSettings</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Visibility of the channel metadata.</returns>
    protected abstract Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the vod variant metadata visibility for the parental control settings
    /// </summary>
    /// <param name="vodVariant">VOD variant for which we needs the metadata visibility (program + channel)</param>
    /// <param name="getParentalControlSettingsTask">Result of GetParentalControlSettings</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Visibility of the vod variant metadata.</returns>
    protected abstract Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the vod variant metadata visibility for the parental control settings
    /// </summary>
    /// <param name="vodVariant">VOD variant for which we needs the metadata visibility (program + channel)</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Visibility of the vod variant metadata.</returns>
    protected abstract Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the parental control settings.
    /// </summary>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Parental control settings.</returns>
    protected abstract Task<IDomainModelResult<IParentalControlSettings>> GetParentalControlSettings(CancellationToken? cancellationToken);

    /// <summary>
    /// Returns the status of the parental control.
    /// </summary>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>True if enabled, false otherwise.</returns>
    protected abstract Task<bool> GetStatus(CancellationToken? cancellationToken);

    /// <summary>
    /// Set the parental control settings.
    /// </summary>
    /// <param name="settings">Parental control settings.</param>
    /// <param name="currentPIN">Parental control pin.</param>
    /// <param name="cancellationToken">Token to cancel the async operation.</param>
    /// <returns>Result of the update.</returns>
    protected abstract Task<bool> SetParentalControlSettings(IParentalControlSettings settings, string currentPIN, CancellationToken? cancellationToken);

    #endregion
  }
}
