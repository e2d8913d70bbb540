/*
 * Supplies concurrent-stream-checking settings merged from two sources. The boot configuration
 * gives the base URI and the stop-after-pause delay. The account configuration gives the
 * keep-alive, retry and attempt-limit values. Both write into one shared
 * ConcurrentStreamingConfigurationSettings instance under _CscSettingsLock, either when a caller
 * asks for the URI or the configuration, or when the base class reports that a boot or account
 * load task was created. Callers get a completed task once the relevant half is stored, and
 * otherwise a task that finishes after the underlying load.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Providers
{
   public class ConcurrentStreamCheckingConfigurationProvider : BaseBootAndAccountConfigurationProvider, Bellelin.Core.IUriProvider, Bellelin.Core.Providers.TaskBased.IUriProvider, ICSCConfigurationProvider
   {
      /// <summary>
      /// Single shared settings object, created lazily by either UpdateCscSettings overload and
      /// filled field by field. GetConfiguration hands out this same instance, so later updates are
      /// visible to earlier callers.
      /// </summary>
      private ConcurrentStreamingConfigurationSettings _CscSettings;
      /// <summary>
      /// Set only after account-derived values have been copied in; it gates the cached path of
      /// GetConfiguration.
      /// </summary>
      private bool _IsConfigurationRetrieved;

      /// <summary>
      /// Set when boot-derived values have been applied. It gates the cached path of GetValue and
      /// decides whether GetConfiguration also requests the URI.
      /// </summary>
      private bool _IsUriRetrieved;

      /// <summary>
      /// Guards _CscSettings and the flags in the locked sections.
      /// </summary>
      private readonly object _CscSettingsLock = new object();

      public ConcurrentStreamCheckingConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService, IConfigurationService configurationService)
         : base(bootConfigurationSettingsService, configurationService)
      {
      }

      #region IUriProvider Members

      public virtual Task<Uri> GetUri()
      {
         return GetValue();
      }

      public virtual Task<Uri> GetValue()
      {
         return GetValue(null);
      }

      public virtual Task<Uri> GetValue(CancellationToken? token)
      {
         Task<Uri> provideUriTask;

         var uri = (Uri) null;
         // The flag alone is not enough: if it is set but the stored BaseUri is null, uri stays
         // null and the boot settings are fetched again below.
         lock (_CscSettingsLock)
         {
            if (_IsUriRetrieved)
            {
               uri = _CscSettings?.BaseUri;
            }
         }

         if (null != uri)
         {
            provideUriTask = Task.FromResult(uri);
         }
         else
         {
            // Slow path: waits for the boot settings, stores them, and completes with their
            // CscBaseUri, which is null if the boot result or its streaming section is null.
            var tcs = new TaskCompletionSource<Uri>();

            var getBootConfigurationSettingsTask = GetBootConfigurationSettings();

            tcs.ContinueTask(getBootConfigurationSettingsTask, () =>
            {
               _IsUriRetrieved = true;

               // Storing the boot values here lets the next call take the cached path above.
               UpdateCscSettings(getBootConfigurationSettingsTask.Result?.ConcurrentStreamingConfigSettings);

               tcs.TrySetResult(getBootConfigurationSettingsTask.Result?.ConcurrentStreamingConfigSettings?.CscBaseUri);
            });

            provideUriTask = tcs.Task;
         }

         return provideUriTask;
      }

      #endregion

      protected override void OnBootConfigurationSettingsTaskCreated(Task<BootConfigurationSettings> bootConfigurationSettings)
      {
         base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);

         bootConfigurationSettings.ContinueWith(loadTask =>
         {
            if (false == loadTask.IsCanceled && false == loadTask.IsFaulted)
            {
               UpdateCscSettings(bootConfigurationSettings.Result?.ConcurrentStreamingConfigSettings);
            }
         });
      }

      /// <summary>
      /// Applies only the boot half, BaseUri and StopAfterPauseDelay, and leaves the
      /// account-derived fields untouched. A null section is ignored and the flag stays as it was.
      /// </summary>
      private void UpdateCscSettings(BootConfigurationSettings.ConcurrentStreamingConfigurationSettings cscConfigurationSettings)
      {
         if (null == cscConfigurationSettings)
         {
            return;
         }

         lock (_CscSettingsLock)
         {
            if (_CscSettings == null)
            {
               _CscSettings = new ConcurrentStreamingConfigurationSettings();
            }

            _IsUriRetrieved = true;

            _CscSettings.BaseUri = cscConfigurationSettings.CscBaseUri;
            _CscSettings.StopAfterPauseDelay = cscConfigurationSettings.CscStopAfterPauseDelay;
         }
      }

      #region ICSCConfigurationProvider Members

      Task<ConcurrentStreamingConfigurationSettings> ICSCConfigurationProvider.GetConfiguration()
      {
         Task<ConcurrentStreamingConfigurationSettings> provideSettingsTask;

         ConcurrentStreamingConfigurationSettings settings = null;
         var configurationRetrieved = false;
         lock (_CscSettingsLock)
         {
            // Only the account flag unlocks the cached path, so an object filled solely from boot
            // values is not returned here.
            if (_IsConfigurationRetrieved)
            {
               settings = _CscSettings;
            }

            // True when no boot values have been applied yet; in that case GetUri is awaited
            // alongside the account load below.
            configurationRetrieved = false == _IsUriRetrieved;
         }

         if (null != settings)
         {
            provideSettingsTask = Task.FromResult(settings);
         }
         else
         {
            var tcs = new TaskCompletionSource<ConcurrentStreamingConfigurationSettings>();

            var getSettings = GetAccountConfiguration();
            var loadTasks = new[] {(Task) getSettings};

            if (configurationRetrieved)
            {
               loadTasks = new Task[] {getSettings, GetUri()};
            }

            // When GetUri was added, its continuation stores the boot values before its task
            // completes, so both halves are in place when the result is taken. The result is the
            // shared instance, or null when the account result has no streaming section.
            tcs.ContinueTask(Task.WhenAll(loadTasks), () =>
            {
               tcs.TrySetResult(UpdateCscSettings(getSettings.Result?.AccountConfigurationSettings?.ConcurrentStreamingConfigSettings));
            });

            provideSettingsTask = tcs.Task;
         }

         return provideSettingsTask;
      }

      protected override void OnGetAccountConfigurationTaskCreated(Task<IGetAccountConfigurationSettingsResult> accountConfigurationTask)
      {
         base.OnGetAccountConfigurationTaskCreated(accountConfigurationTask);

         accountConfigurationTask.ContinueWith(loadTask =>
         {
            if (false == loadTask.IsCanceled && false == loadTask.IsFaulted)
            {
               UpdateCscSettings(accountConfigurationTask.Result?.AccountConfigurationSettings?.ConcurrentStreamingConfigSettings);
            }
         });
      }

      /// <summary>
      /// Applies the account half and marks the configuration retrieved, returning the shared
      /// instance. A null section changes nothing and returns null.
      /// </summary>
      private ConcurrentStreamingConfigurationSettings UpdateCscSettings(BTAConfigurationSettings.ConcurrentStreamingConfigurationSettings cscSettings)
      {
         ConcurrentStreamingConfigurationSettings settings = null;

         if (null != cscSettings)
         {
            lock (_CscSettingsLock)
            {
               if (_CscSettings == null)
               {
                  _CscSettings = new ConcurrentStreamingConfigurationSettings();
               }

               _CscSettings.KeepAliveInterval = cscSettings.KeepAliveInterval;
               _CscSettings.KeepAliveRandomizationInterval = cscSettings.KeepAliveRandomizationInterval;
               _CscSettings.MaximumNumberOfAllowedAttempts = cscSettings.MaximumNumberOfAllowedAttempts;
               _CscSettings.RetryInterval = cscSettings.RetryInterval;
               _CscSettings.RetryRandomizationInterval = cscSettings.RetryRandomizationInterval;

               _IsConfigurationRetrieved = true;

               settings = _CscSettings;
            }
         }

         return settings;
      }

      #endregion
   }

   /// <summary>
   /// Merged settings: BaseUri and StopAfterPauseDelay come from the boot configuration, the rest
   /// from the account configuration.
   /// </summary>
   public class ConcurrentStreamingConfigurationSettings
   {
      public Uri BaseUri { get; set; }
      public uint MaximumNumberOfAllowedAttempts { get; set; }
      public TimeSpan RetryInterval { get; set; }
      public TimeSpan RetryRandomizationInterval { get; set; }
      public TimeSpan KeepAliveInterval { get; set; }
      public TimeSpan KeepAliveRandomizationInterval { get; set; }
      public Int32 StopAfterPauseDelay { get; set; }
   }
}
