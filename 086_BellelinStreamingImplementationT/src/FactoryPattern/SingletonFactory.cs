/*
 * Keeps one shared converter instance, created on first use, that turns two integers, account info
 * and a MAC address into a string.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.FactoryPattern
{
    using Capability.Converters;
    using Core.Conversion;
    using System;
    using System.Threading;

    internal static class SingletonFactory
    {
        /// <summary>
        /// ExecutionAndPublication lets only one thread run the parameterless constructor.
        /// Concurrent first callers wait and all receive that same instance.
        /// </summary>
        private static readonly Lazy<VqeOverrideConfigurationSourcesConverter> _LazyVqeOverrideConfigurationSourcesConverter = new Lazy<VqeOverrideConfigurationSourcesConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

        internal static IConverter<Tuple<int, int, BTA.Model.BTAResponseGetAccountInfo_v51, Streaming.API.InformationModel.MacAddress>, string> VqeOverrideConfigurationSourcesConverter => _LazyVqeOverrideConfigurationSourcesConverter.Value;
    }
}
