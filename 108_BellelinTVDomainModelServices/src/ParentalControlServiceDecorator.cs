/*
 * Gives Parental Control decorators a pass-through default: ParentalControlServiceBase routes each
 * interface call to a protected hook, and every hook here hands the same call to the wrapped
 * service through its IParentalControlService interface. A subclass overrides only the hooks whose
 * behaviour it changes and inherits forwarding for the rest. The wrapped service is fixed at
 * construction and is also readable through IDecorator.
 */
namespace Bellelin.TV.DomainModelServices
{
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  using Bellelin.Core.DecoratorPattern;
  using Bellelin.TV.DomainModel;
  using Bellelin.TV.VODCatalog.API;
  using IVOD = Bellelin.TV.DomainModel.IVOD;

  /// <summary>
  /// Base class for Parental Control service decorators.
  /// </summary>
  public abstract class ParentalControlServiceDecorator : ParentalControlServiceBase, IDecorator<IParentalControlService>
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="decoratedObject">Decorated object.</param>
    /// <exception cref="ArgumentNullException">If <paramref name="decoratedObject"/> is null.</exception>
    public ParentalControlServiceDecorator(IParentalControlService decoratedObject)
    {
      // Rejecting null here means every forwarding method below can dereference DecoratedObject
      // without its own check.
      this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
    }

    /// <summary>
    /// Object which is being decorated.
    /// </summary>
    protected virtual IParentalControlService DecoratedObject { get; }

    /// <inheritdoc/>
    protected override Task<bool> Disable(string pin, CancellationToken? cancellationToken)
    {
      // The call goes through the wrapped object's interface, so if that object also derives from
      // ParentalControlServiceBase its own hook runs next, forming a chain that ends at a
      // non-decorating service.
      return this.DecoratedObject.Disable(pin);
    }

    /// <inheritdoc/>
    protected override Task Enable(CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.Enable();
    }

    /// <inheritdoc/>
    protected override Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.GetMetadataVisibilityForProgram(program);
    }

    /// <inheritdoc/>
    protected override Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      // The caller's settings task is handed on unchanged, so one settings fetch can feed the
      // visibility lookups of every layer in the chain.
      return this.DecoratedObject.GetMetadataVisibilityForProgram(program, getParentalControlSettingsTask);
    }

    /// <inheritdoc/>
    protected override Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.GetMetadataVisibilityForVOD(vod);
    }

    /// <inheritdoc/>
    protected override Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.GetMetadataVisibilityForVOD(vod, getParentalControlSettingsTask);
    }

    /// <inheritdoc/>
    protected override Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.GetMetadataVisibilityForVODVariant(vodVariant);
    }

    /// <inheritdoc/>
    protected override Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask, CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.GetMetadataVisibilityForVODVariant(vodVariant, getParentalControlSettingsTask);
    }

    /// <inheritdoc/>
    protected override Task<IDomainModelResult<IParentalControlSettings>> GetParentalControlSettings(CancellationToken? cancellationToken)
    {
      // The result object is returned as it is, with no conversion or caching, so a decorator that
      // wants to alter the settings must wrap this task.
      return this.DecoratedObject.GetParentalControlSettings();
    }

    /// <inheritdoc/>
    protected override Task<bool> GetStatus(CancellationToken? cancellationToken)
    {
      return this.DecoratedObject.GetStatus();
    }

    /// <inheritdoc/>
    protected override Task<bool> SetParentalControlSettings(IParentalControlSettings settings, string currentPIN, CancellationToken? cancellationToken)
    {
      // This layer neither inspects nor validates the PIN or the settings before forwarding them.
      return this.DecoratedObject.SetParentalControlSettings(settings, currentPIN);
    }

    /// <summary>
    /// Implemented explicitly so the wrapped service is visible only through IDecorator while the
    /// property itself stays protected.
    /// </summary>
    IParentalControlService IDecorator<IParentalControlService>.DecoratedObject
    {
      // Reads the virtual property, so a subclass that overrides DecoratedObject changes both the
      // forwarding target and what this returns.
      get { return this.DecoratedObject; }
    }
  }
}
