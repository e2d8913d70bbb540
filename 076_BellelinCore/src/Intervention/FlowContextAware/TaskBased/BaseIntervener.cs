/*
 * Four abstract decorator bases wrap a component and an intervention handler. They differ only in
 * whether the intercepted call takes an arguments value and whether it returns a result. Each
 * constructor rejects a null component or handler, so both properties hold values for the object's
 * whole life. A subclass implements PerformOperationOnCallee to make the real call on the
 * component, and calls DoIntervention from its own members. DoIntervention passes the handler, the
 * arguments where present, the token and that callee delegate to the matching overload of
 * Intervention.PerformOperationWithIntervention, and returns that helper's task unchanged.
 */
#region Using

using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.DecoratorPattern;

#endregion

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
    /// <summary>
    /// Variant for a call with no arguments value and no result; it pairs with
    /// IInterventionHandler.
    /// </summary>
    public abstract class BaseIntervener<TComponent>
        : IDecorator<TComponent>
        where TComponent : class
    {
        #region Decorated Object Support: Properties

        /// <summary>
        /// Get-only and virtual: the constructor writes the backing value, but an override of this
        /// getter decides what DoIntervention and DecoratedObject actually read.
        /// </summary>
        protected virtual TComponent ComponentBeingIntervenedUpon { get; }

        /// <summary>
        /// Implemented explicitly, so the wrapped component is reachable through an
        /// IDecorator&lt;TComponent&gt; reference but does not appear on the subclass's public
        /// surface.
        /// </summary>
        TComponent IDecorator<TComponent>.DecoratedObject => ComponentBeingIntervenedUpon;

        #endregion

        #region Intervention: Properties

        protected virtual IInterventionHandler InterventionHandler { get; }

        #endregion

        public BaseIntervener(TComponent componentToInterveneUpon, IInterventionHandler interventionHandler)
        {
            ComponentBeingIntervenedUpon = componentToInterveneUpon
                ?? throw new ArgumentNullException(nameof(componentToInterveneUpon));
            InterventionHandler = interventionHandler
                ?? throw new ArgumentNullException(nameof(interventionHandler));
        }

        #region Public API

        /// <summary>
        /// The nullable token is forwarded as given, so a null token is not replaced with
        /// CancellationToken.None here. PerformOperationOnCallee is bound to this instance, so the
        /// helper receives the subclass's implementation.
        /// </summary>
        protected virtual Task DoIntervention(CancellationToken? cancellationToken)
        {
            return Intervention.PerformOperationWithIntervention(
                InterventionHandler,
                PerformOperationOnCallee,
                cancellationToken
            );
        }

        #endregion

        #region To be implemented in inheriting classes

        /// <summary>
        /// Makes the actual call on ComponentBeingIntervenedUpon; the returned task is what the
        /// helper is given as the intercepted operation.
        /// </summary>
        protected abstract Task PerformOperationOnCallee(CancellationToken? cancellationToken);

        #endregion
    }

    /// <summary>
    /// Variant for a call whose inputs arrive as one TMethodParameters value and that returns no
    /// result; it pairs with IInterventionHandler&lt;TMethodParameters&gt;.
    /// </summary>
    public abstract class BaseIntervener<TComponent, TMethodParameters>
        : IDecorator<TComponent>
        where TComponent : class
    {
        #region Decorated Object Support: Properties

        protected virtual TComponent ComponentBeingIntervenedUpon { get; }

        TComponent IDecorator<TComponent>.DecoratedObject => ComponentBeingIntervenedUpon;

        #endregion

        #region Intervention: Properties

        protected virtual IInterventionHandler<TMethodParameters> InterventionHandler { get; }

        #endregion

        public BaseIntervener(TComponent componentToInterveneUpon, IInterventionHandler<TMethodParameters> interventionHandler)
        {
            ComponentBeingIntervenedUpon = componentToInterveneUpon
                ?? throw new ArgumentNullException(nameof(componentToInterveneUpon));
            InterventionHandler = interventionHandler
                ?? throw new ArgumentNullException(nameof(interventionHandler));
        }

        #region Public API

        /// <summary>
        /// arguments is forwarded untouched and is not null-checked here, so a reference-type
        /// TMethodParameters may reach the helper as null.
        /// </summary>
        protected virtual Task DoIntervention(TMethodParameters arguments, CancellationToken? cancellationToken)
        {
            return Intervention.PerformOperationWithIntervention(
                arguments,
                InterventionHandler,
                PerformOperationOnCallee,
                cancellationToken
            );
        }

        #endregion

        #region To be implemented in inheriting classes

        /// <summary>
        /// Receives a TMethodParameters value along with the token, so the subclass unpacks it into
        /// the component's real parameters.
        /// </summary>
        protected abstract Task PerformOperationOnCallee(TMethodParameters arguments, CancellationToken? cancellationToken);

        #endregion
    }

    /// <summary>
    /// Variant for a parameterless call that returns a result. It takes a different name because
    /// BaseIntervener with two type parameters is already the arguments variant, and it pairs with
    /// IParameterlessInterventionHandler&lt;TMethodResult&gt;.
    /// </summary>
    public abstract class BaseParameterlessIntervener<TComponent, TMethodResult>
        : IDecorator<TComponent>
        where TComponent : class
    {
        #region Decorated Object Support: Properties

        protected virtual TComponent ComponentBeingIntervenedUpon { get; }

        TComponent IDecorator<TComponent>.DecoratedObject => ComponentBeingIntervenedUpon;

        #endregion

        #region Intervention: Properties

        protected virtual IParameterlessInterventionHandler<TMethodResult> InterventionHandler { get; }

        #endregion

        public BaseParameterlessIntervener(TComponent componentToInterveneUpon, IParameterlessInterventionHandler<TMethodResult> interventionHandler)
        {
            ComponentBeingIntervenedUpon = componentToInterveneUpon
                ?? throw new ArgumentNullException(nameof(componentToInterveneUpon));
            InterventionHandler = interventionHandler
                ?? throw new ArgumentNullException(nameof(interventionHandler));
        }

        #region Public API

        /// <summary>
        /// Returns Task&lt;TMethodResult&gt;, so the result the subclass awaits is whatever the
        /// helper's task produces.
        /// </summary>
        protected virtual Task<TMethodResult> DoIntervention(CancellationToken? cancellationToken)
        {
            return Intervention.PerformOperationWithIntervention(
                InterventionHandler,
                PerformOperationOnCallee,
                cancellationToken
            );
        }

        #endregion

        #region To be implemented in inheriting classes

        protected abstract Task<TMethodResult> PerformOperationOnCallee(CancellationToken? cancellationToken);
        #endregion
    }

    /// <summary>
    /// Variant for a call with both an arguments value and a result; it pairs with
    /// IInterventionHandler&lt;TMethodParameters, TMethodResult&gt;.
    /// </summary>
    public abstract class BaseIntervener<TComponent, TMethodParameters, TMethodResult>
        : IDecorator<TComponent>
        where TComponent : class
    {
        #region Decorated Object Support: Properties

        protected virtual TComponent ComponentBeingIntervenedUpon { get; }

        TComponent IDecorator<TComponent>.DecoratedObject => ComponentBeingIntervenedUpon;

        #endregion

        #region Intervention: Properties

        protected virtual IInterventionHandler<TMethodParameters, TMethodResult> InterventionHandler { get; }

        #endregion

        public BaseIntervener(TComponent componentToInterveneUpon, IInterventionHandler<TMethodParameters, TMethodResult> interventionHandler)
        {
            ComponentBeingIntervenedUpon = componentToInterveneUpon
                ?? throw new ArgumentNullException(nameof(componentToInterveneUpon));
            InterventionHandler = interventionHandler
                ?? throw new ArgumentNullException(nameof(interventionHandler));
        }

        #region Public API

        /// <summary>
        /// Same flow as the arguments variant, but the helper's task carries a TMethodResult back
        /// to the subclass.
        /// </summary>
        protected virtual Task<TMethodResult> DoIntervention(TMethodParameters arguments, CancellationToken? cancellationToken)
        {
            return Intervention.PerformOperationWithIntervention(
                arguments,
                InterventionHandler,
                PerformOperationOnCallee,
                cancellationToken
            );
        }

        #endregion

        #region To be implemented in inheriting classes

        /// <summary>
        /// Must both use the arguments and produce the result of the real call on the component.
        /// </summary>
        protected abstract Task<TMethodResult> PerformOperationOnCallee(TMethodParameters arguments, CancellationToken? cancellationToken);

        #endregion
    }
}
