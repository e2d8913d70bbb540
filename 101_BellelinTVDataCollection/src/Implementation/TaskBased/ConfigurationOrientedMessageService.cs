using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Serialization;
using System;
using System.Collections.Generic;
using Bellelin.Core.Storage.TaskBased;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DataCollection.Serialization;
using Bellelin.TV.DataCollection.Factory;
using Bellelin.TV.DataCollection.Bridge.TaskBased;
using Bellelin.TV.DataCollection.API;
using System.Threading;
using Bellelin.TV.DataCollection.Services;
using System.Linq;
using SELTEREL.JSON;

namespace Bellelin.TV.DataCollection.Implementation.TaskBased
{
  /// <summary>
  /// it&apos;s the message service that cleans-up its cache/persistence layer depending to the retention or to the max retention settings.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Bellelin.Core.CodeGeneration.T4Templates", "2.3.031.6")]
  public class ConfigurationOrientedMessageService : BaseQueueingMessageService    {

#region CONSTRUCTORS and FACTORIES
    
    /// <param name="decoratedService">an instance of the wrapped decorated service</param>
    /// <param name="messagesProvider">an instance of a provider of messages for reporting</param>
    /// <param name="messagesStorage">an instance of a storage of messages for reporting</param>
    /// <param name="timeService">an instance of a time service</param>
    /// <param name="messageSerializer">an instance of a message serializer</param>
    /// <param name="configurationSettingsProvider">an instance of the configuration settings provider</param>
    public ConfigurationOrientedMessageService(IDataCollectionReportingService decoratedService, IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider, IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage, ITimeService timeService, ISerializer<IMessage, IJsonValue> messageSerializer, IValueProvider<DataCollectionConfigurationSettings> configurationSettingsProvider) : this (decoratedService, messagesProvider, messagesStorage, timeService, new SendStatusAwareMessageFactory(new Bellelin.Core.Time.AsyncToSyncTimeServiceAdapter(timeService)), new SendStatusAwareMessageSerializer(messageSerializer), new SendMessagesRequestParametersFactory(), configurationSettingsProvider)
    {
    }
      
    /// <param name="decoratedService">an instance of the wrapped decorated service</param>
    /// <param name="messagesProvider">an instance of a provider of messages for reporting</param>
    /// <param name="messagesStorage">an instance of a storage of messages for reporting</param>
    /// <param name="timeService">an instance of a time service</param>
    /// <param name="sendStatusAwareMessageFactory">an instance of message wrapping factory</param>
    /// <param name="sendStatusAwareMessageSerializer">an instance of the message serializer</param>
    /// <param name="sendMessagesRequestParametersFactory">an instance of the <see cref="SendMessagesRequestParameters"/> factory</param>
    /// <param name="configurationSettingsProvider">an instance of the configuration settings provider</param>
    protected ConfigurationOrientedMessageService(IDataCollectionReportingService decoratedService, IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider, IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage, ITimeService timeService, IFactory<IMessage,ISendStatusAwareMessage> sendStatusAwareMessageFactory, ISerializer<ISendStatusAwareMessage, IJsonValue> sendStatusAwareMessageSerializer, IFactory<ICollection<IMessage>,SendMessagesRequestParameters> sendMessagesRequestParametersFactory, IValueProvider<DataCollectionConfigurationSettings> configurationSettingsProvider) : base(decoratedService, messagesProvider, messagesStorage, timeService, sendStatusAwareMessageFactory, sendStatusAwareMessageSerializer, sendMessagesRequestParametersFactory)
    {
      ConfigurationSettingsProvider = (configurationSettingsProvider != null)? configurationSettingsProvider : throw new ArgumentNullException(nameof(configurationSettingsProvider));
    }
#endregion CONSTRUCTORS and FACTORIES

#region PROPERTIES
    
    /// <summary>
    /// an instance of the configuration provider
    /// </summary>
    protected virtual IValueProvider<DataCollectionConfigurationSettings> ConfigurationSettingsProvider
    {
      get;
    }

#endregion PROPERTIES
  
#region METHODS
    
    /// <returns>
    /// the requested waiting time
    /// </returns>
    protected override async Task<TimeSpan> GetWaitingTime(bool isInitialWait, int retryCount, CancellationToken? token)
    {
      var settings = await ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);

      if (isInitialWait)
      {
        return settings.InitialWaitTime;
      }

      // baseTime
      var baseTimeInSec = settings.InitialWaitTime.TotalSeconds;
      // additionalTime
      var additionalTimeInSec = settings.WaitTimeAfterSuccessfulRequest.TotalSeconds;
      
      var nextTimeInSec = Math.Pow(baseTimeInSec, retryCount) + additionalTimeInSec - 1;
      if (nextTimeInSec > settings.MaxWaitTimeAfterUnsuccessfulRequest.TotalSeconds)
      {
        return settings.MaxWaitTimeAfterUnsuccessfulRequest;
      }

      return TimeSpan.FromSeconds(nextTimeInSec);
    }

    protected override async Task<int> GetMaxMessageCountForSending(CancellationToken? token)
    {
      DataCollectionConfigurationSettings settings = await ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);

      var result = 0;
      if (settings.IsSendEnabled)
      {
        result = (int) settings.MaxMessagesInRequestCount;
      }

      return result;
    }

    protected override async Task CleanupQueue(CancellationToken? token)
    {
      var baseCleanupTask = base.CleanupQueue(token);
      var settingsTask = ConfigurationSettingsProvider.GetValue(token);
      var nowTask = TimeService.GetCurrentTime(token);
      await Task.WhenAll(baseCleanupTask, settingsTask, nowTask).ConfigureAwait(false);

      var settings = settingsTask.Result;
      var now = nowTask.Result;

      var oldestAllowedDate = now.Add(-settings.MaxRetentationAge);
      lock (_Lock_SendStatusAwareMessages)
      {
        foreach (var itemToRemove in _SendStatusAwareMessages.Where(m =>m.CreationTime < oldestAllowedDate).ToArray())
        {
          _SendStatusAwareMessages.Remove(itemToRemove);
        }

        var currentCount = _SendStatusAwareMessages.Count;
        if (currentCount > settings.MaxRetentedMessageCount)
        {
          _SendStatusAwareMessages.RemoveRange(0, currentCount - (int)settings.MaxRetentedMessageCount);
        }
      }
    }
#endregion METHODS
      }
}
