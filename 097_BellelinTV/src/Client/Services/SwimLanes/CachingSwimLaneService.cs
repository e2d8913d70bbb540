/*
 * Caches swim lane items in front of a decorated service, keyed by lane id, UI language ISO name
 * and one shop language. Both fetch paths read the two languages and then call GetCacheEntry,
 * which also empties the cache when the active account changes. On a miss they fetch from the
 * decorated service and pass the items to UpdateCache, where CanCache decides whether and for how
 * long they are stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.Core.Collections;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using Language = Selberio.Core.Language;

namespace Bellelin.TV.Client.Services.SwimLanes
{
	public class CachingSwimLaneService : SwimLaneServiceDecorator
	{
		/// <summary>
		/// Shared by both fetch paths: an update replaces the entry for its key outright, and
		/// GetCacheEntry clears all entries when the account changes or a lookup has unusable
		/// inputs.
		/// </summary>
		private readonly IConcurrentDictionary<SwimLaneItemKey, CacheEntry> _Cache = new SelfCleaningConcurrentDictionary<SwimLaneItemKey, CacheEntry>();

		protected virtual TimeSpan DefaultClientCacheTime { get; } = TimeSpan.FromMinutes(5);
		/// <summary>
		/// Returned as the shop language when two or more segments are active, so all such lookups
		/// share one key per lane and UI language.
		/// </summary>
		protected virtual string AnyLanguage { get; } = "XX";

		public CachingSwimLaneService(ISwimLaneService instanceToDecorate,
			IValueProvider<Language> languageProvider,
			IValueProvider<IEnumerable<Segment>> segmentProvider,
			IReadOnlyAccountProvider accountProvider)
			: base(instanceToDecorate)
		{
			this.UiLanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
			this.ShopLanguagesProvider = segmentProvider ?? throw new ArgumentNullException(nameof(segmentProvider));

			this.AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
		}

		/// <summary>
		/// The account the cached entries belong to; GetCacheEntry compares it with the active
		/// account on every lookup and records the new one whenever it clears the cache.
		/// </summary>
		protected virtual IAccount CacheForAccount { get; private set; }
		protected virtual IReadOnlyAccountProvider AccountProvider { get; private set; }
		protected virtual IValueProvider<Language> UiLanguageProvider { get; }
		protected virtual IValueProvider<IEnumerable<Segment>> ShopLanguagesProvider { get; }

		protected override async Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token)
		{
			var uiLanguageTask = this.UiLanguageProvider.GetValue();
			var shopLanguageSegmentsTask = this.ShopLanguagesProvider.GetValue();

			// Both values are requested before awaiting, so the two providers run concurrently;
			// after WhenAll, reading Result does not block.
			await Task.WhenAll(new Task[] { uiLanguageTask, shopLanguageSegmentsTask }).ConfigureAwait(false);

			Language uiLanguage = uiLanguageTask.Result;
			string shopLanguage = this.ExtractSingleShopLanguage(shopLanguageSegmentsTask.Result);

			CacheEntry cacheEntry = await this.GetCacheEntry(swimLane, uiLanguage, shopLanguage).ConfigureAwait(false);
			if (cacheEntry != null)
			{
				return new DomainModelResult<IList<ISwimLaneItem>>(cacheEntry.Items);
			}

			var result = await base.GetSwimLaneItems(swimLane, token).ConfigureAwait(false);
			// The fetched list is stored only if UpdateCache's conditions hold, and the result is
			// returned either way.
			this.UpdateCache(swimLane, uiLanguage, shopLanguage, result.Result);

			return result;
		}

		protected override IObservable<ISwimLaneItem> GetSwimLaneItemsObservable(ISwimLane swimLane, CancellationToken? token)
		{
			// The subject is used inside its own callback, and C# does not allow a local to be
			// used in its own initializer, so it is first declared as null.
			Subject<ISwimLaneItem> observable = null;
			observable = new Subject<ISwimLaneItem>(async () =>
			{
				var uiLanguage = await this.UiLanguageProvider.GetValue().ConfigureAwait(false);
				var shopLanguageSegments = await this.ShopLanguagesProvider.GetValue().ConfigureAwait(false);
				string shopLanguage = this.ExtractSingleShopLanguage(shopLanguageSegments);

				var cacheEntry = await this.GetCacheEntry(swimLane, uiLanguage, shopLanguage).ConfigureAwait(false);
				if (cacheEntry != null)
				{
					foreach (var item in cacheEntry.Items)
					{
						observable.PushNext(item);
					}

					observable.PushCompleted();
					return;
				}

				var items = new List<ISwimLaneItem>();
				// On a miss, the decorated observable's items are collected; on completion the
				// list goes to UpdateCache before completion is signalled, and an error is
				// forwarded without caching anything.
				this.DecoratedObject.GetSwimLaneItemsObservable(swimLane, token)
					.Subscribe(new Observer<ISwimLaneItem>(item =>
					{
						items.Add(item);
					}, () =>
					{
						this.UpdateCache(swimLane, uiLanguage, shopLanguage, items);
						observable.PushCompleted();
					}, exception =>
					{
						observable.PushError(exception);
					}));
			});

			return observable;
		}

		private void UpdateCache(ISwimLane swimLane, Language uiLanguage, string shopLanguage, IList<ISwimLaneItem> items)
		{
			string swimLaneId = swimLane?.Id;
			// Stores nothing for a failed fetch without items, or unless CanCache allows it and
			// yields a duration.
			if (swimLaneId != null && items != null && this.CanCache(swimLane, uiLanguage, shopLanguage, out TimeSpan? allowedCacheDuration) && allowedCacheDuration.HasValue)
			{
				CacheEntry newCacheEntry = new CacheEntry(allowedCacheDuration.Value) { Items = items };
				SwimLaneItemKey cacheKey = new SwimLaneItemKey(swimLaneId, uiLanguage.ISOName, shopLanguage);

				// The update delegate ignores the old entry, so a fresh fetch always replaces what
				// was stored under the same lane, UI language and shop language.
				_Cache.AddOrUpdate(cacheKey, newCacheEntry, (swim, oldCache) =>
				{
					return newCacheEntry;
				});
			}
		}

		protected virtual bool CanCache(ISwimLane swimLane, Language uiLanguage, string shopLanguage, out TimeSpan? allowedCacheDuration)
		{
			string swimLaneId = swimLane?.Id;
			allowedCacheDuration = null;
			// Requires a non-empty lane id, a defined UI language, a non-empty shop language and a
			// lane that is not a client type; a non-empty id means the lane is non-null for the
			// conversion below.
			var canCache = !String.IsNullOrEmpty(swimLaneId) && uiLanguage != Language.Undefined && !String.IsNullOrEmpty(shopLanguage) && !swimLane?.IsClientType == true;
			if (canCache)
			{
				var clientSwimLane = swimLane.ConvertDecorating<ISwimLane, SwimLane>();
				allowedCacheDuration = clientSwimLane.Data.MinCacheDuration;
				// A zero minimum takes DefaultClientCacheTime: a MinCacheDuration of 00:00:00
				// gives 5 minutes, while 00:10:00 stays 10 minutes.
				if (allowedCacheDuration == TimeSpan.Zero)
				{
					allowedCacheDuration = this.DefaultClientCacheTime;
				}
			}

			return canCache;
		}

		protected virtual string ExtractSingleShopLanguage(IEnumerable<Segment> shopLanguages)
		{
			// An empty sequence gives null, which blocks caching and makes GetCacheEntry clear the
			// cache. One segment gives its Value, and two or more give AnyLanguage.
			if (shopLanguages != null && !shopLanguages.Any())
			{
				return null;
			}

			if (shopLanguages.Count() == 1)
			{
				return shopLanguages.First().Value;
			}

			return this.AnyLanguage;
		}

		private async Task<CacheEntry> GetCacheEntry(ISwimLane swimLane, Language uiLanguage, string shopLanguage)
		{
			var account = await this.AccountProvider.GetActiveAccount().ConfigureAwait(false);

			var accountIsIdenticalToCacheAccount = this.CacheForAccount?.Id == account?.Id;
			string swimLaneId = swimLane?.Id;
			// Any of these conditions empties the whole cache, not only this lane's entry, and
			// records the current account, so the first lookup after an account change always
			// misses.
			if (!accountIsIdenticalToCacheAccount
				|| swimLane == null
				|| String.IsNullOrEmpty(swimLaneId)
				|| uiLanguage == Language.Undefined
				|| String.IsNullOrEmpty(shopLanguage))
			{
				_Cache.Clear();
				this.CacheForAccount = account;
				return null;
			}

			SwimLaneItemKey cacheKey = new SwimLaneItemKey(swimLaneId, uiLanguage.ISOName, shopLanguage);
			CacheEntry cacheEntry;
			// An entry is served only while DateTime.Now is before DateAdded plus CacheDuration;
			// otherwise the caller fetches again.
			if (_Cache.TryGetValue(cacheKey, out cacheEntry) && cacheEntry != null && DateTime.Now < cacheEntry.DateAdded + cacheEntry.CacheDuration)
			{
				return cacheEntry;
			}

			return null;
		}
	}
}
