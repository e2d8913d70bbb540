namespace Bellelin.TV.Core.FactoryPattern.TaskBased
{
  using Bellelin.Core.ComponentSelection.TaskBased;
  using Bellelin.Core.FactoryPattern.TaskBased;

  using System;
  using System.Threading;
  using System.Threading.Tasks;

  /// <summary>
  /// Transforms a selector component into a factory component. Actually the selected component will be able to obtain the instance that "will be created" by this adapter.
  /// </summary>
  public class ComponentSelectorToFactoryAdapter<TResult> : BaseFactory<TResult>
  {
    public ComponentSelectorToFactoryAdapter(IComponentSelector<IFactory<TResult>> componentToAdapt)
    {
      // Null is rejected here so Create never has to check the selector.
      AdaptingComponent = componentToAdapt ?? throw new ArgumentNullException("componentToAdapt");
    }
    #region Hookable members
    /// <summary>
    /// Because this class is an adapter, this will be the inner component to adapt.
    /// </summary>
    protected virtual IComponentSelector<IFactory<TResult>> AdaptingComponent { get; }
    #endregion
    #region IFactory Implementation
    /// <summary>
    /// The selected factory may differ on each call, so every Create asks the selector again; the
    /// same token flows to both steps.
    /// </summary>
    protected override async Task<TResult> Create(CancellationToken? cancellationToken)
    {
      var factory = await AdaptingComponent.SelectComponent(cancellationToken)
                                           .ConfigureAwait(false);
      // A null factory from the selector is not guarded and fails on this call.
      return await factory.Create(cancellationToken)
                          .ConfigureAwait(false);
    }
    #endregion
  }
}
