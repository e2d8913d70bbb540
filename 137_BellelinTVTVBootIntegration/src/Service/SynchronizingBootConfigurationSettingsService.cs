/*
 * Decorates another boot settings service so that calls go through
 * ParameterlessOperationSynchronizer. Each call passes this instance's task dictionary, the fixed
 * key nameof(GetBootConfigurationSettings), a value provider bound to the decorated service, and
 * the caller's token. Every call uses the same key, so all calls on one instance meet at one
 * dictionary entry.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
    public class SynchronizingBootConfigurationSettingsService : BaseBootConfigurationSettingsService, IDecorator<IBootConfigurationSettingsService>
    {
        #region Private Fields

        /// <summary>
        /// Built once in the constructor around the decorated service's method, then passed to the
        /// synchronizer on every call.
        /// </summary>
        readonly IValueProvider<BootConfigurationSettings> _OperationPerformer;

        /// <summary>
        /// Maps operation names to tasks. It belongs to this instance, so two decorators around the
        /// same service keep separate entries.
        /// </summary>
        readonly IConcurrentDictionary<string, Task<BootConfigurationSettings>> _GetBootConfigurationSettingsSynchronizationContext = new ThreadSafeDictionary<string, Task<BootConfigurationSettings>>();

        #endregion //Private Fields

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decoratedObject">Service to be decorated</param>
        public SynchronizingBootConfigurationSettingsService(IBootConfigurationSettingsService decoratedObject)
        {
            // This check runs before the next line dereferences decoratedObject, so a null
            // argument raises ArgumentNullException and not NullReferenceException.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            // The method group is bound to the same object that DecoratedObject returns, and that
            // property is get-only, so the two cannot diverge later.
            _OperationPerformer = new ValueProvider<BootConfigurationSettings>(decoratedObject.GetBootConfigurationSettings);
        }

        /// <summary>
        /// Gets the boot configuration settings
        /// </summary>
        /// <param name="cancellationToken">An optional cancellation token</param>
        /// <returns>A <see cref="Task"/> resolving into the boot configuration settings</returns>
        protected override Task<BootConfigurationSettings> GetBootConfigurationSettings(CancellationToken? cancellationToken) => ParameterlessOperationSynchronizer<BootConfigurationSettings>.PerformOperation(_GetBootConfigurationSettingsSynchronizationContext,
                                                                                                                                                                           nameof(GetBootConfigurationSettings),
                                                                                                                                                                           _OperationPerformer,
                                                                                                                                                                           cancellationToken);

        /// <summary>
        /// Decorated object getter
        /// </summary>
        public IBootConfigurationSettingsService DecoratedObject { get; }
    }
}
