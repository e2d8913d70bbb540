#region Using Directives

using Bellelin.BTA.Model;
using Bellelin.Core.ComponentSelection;
using System;
using System.Collections.Generic;

#endregion

namespace Bellelin.TV.Application.Initializers
{
    /// <summary>
    /// Represents an implementation of <see cref="IComponentSelector{TComponent, TContext}"/> that allows to collect
    /// components from the environment specific code.
    /// </summary>
    /// <typeparam name="TComponent">The type of the component.</typeparam>
    public class ApplicationAreaDrivenComponentSelector<TComponent> : BaseComponentSelector<TComponent, ApplicationArea>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationAreaDrivenComponentSelector{TComponent}"/> class.
        /// </summary>
        /// <param name="componentProviders">The component providers for all application areas.</param>
        /// <exception cref="ArgumentNullException"><paramref name="componentProviders"/> is <c>null</c>.</exception>
        public ApplicationAreaDrivenComponentSelector(IReadOnlyDictionary<ApplicationArea, Func<TComponent>> componentProviders)
        {
            // The dictionary is kept as given. Areas missing from it are only detected when a
            // component is selected for them.
            ComponentProviders = componentProviders ?? throw new ArgumentNullException(nameof(componentProviders));
        }

        /// <summary>
        /// Gets the component providers for all application areas.
        /// </summary>
        protected virtual IReadOnlyDictionary<ApplicationArea, Func<TComponent>> ComponentProviders { get; }

        /// <summary>
        /// Selects the appropriate component.
        /// </summary>
        /// <param name="context">The context in which selection has to be done.</param>
        /// <returns>The component instance.</returns>
        protected override TComponent SelectComponent(ApplicationArea context)
        {
            // An area without an entry throws KeyNotFoundException. The provider is invoked on
            // every selection, so whether each call yields a new instance depends on the
            // registered Func.
            return ComponentProviders[context]();
        }
    }
}
