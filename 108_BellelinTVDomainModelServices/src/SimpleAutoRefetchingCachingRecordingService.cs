/*
 * A caching recording service that starts refetching as soon as its cache is invalidated and
 * refuses to serve from the cache until that refetch ends.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;

namespace Bellelin.TV.DomainModelServices
{
	public class SimpleAutoRefetchingCachingRecordingService : SimpleCachingRecordingService
	{
		private bool _IsCacheInvalid;

		public SimpleAutoRefetchingCachingRecordingService(IRecordingService instanceToDecorate, IReadOnlyAccountProvider currentAccountProvider, 
			IRecordingSettingsProvider recordingSettingsProvider,ITimeService timeService, ISubscriptionManager publishSubscribe, ISeriesDetailService seriesDetailService) 
			: base(instanceToDecorate, currentAccountProvider, recordingSettingsProvider, timeService, publishSubscribe, seriesDetailService)
		{
		}

		protected override void InvalidateCache()
		{
			base.InvalidateCache();
			// The repopulation task is not awaited, so this returns while it runs. The flag is set
			// before the first await, so serving from the cache is already blocked on return.
			PopulateDueToInvalidation();
		}

		private async Task PopulateDueToInvalidation()
		{
			_IsCacheInvalid = true;
			try
			{
				await RepopulateCache().ConfigureAwait(false);
			}
			finally
			{
				// Cleared even when repopulation fails, after which the cache is used again if
				// IsCachePopulated reports it populated.
				_IsCacheInvalid = false;
			}
		}

		protected override bool IsAllowedToServeFromCache(IAccount currentAccount, DateTime currentTime)
		{
			return !_IsCacheInvalid && IsCachePopulated(currentAccount);
		}
	}
}
