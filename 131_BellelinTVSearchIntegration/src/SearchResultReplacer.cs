/*
 * Rewrites search results in place of the originals. Airing containers get a new item from the
 * airing factory, and the airing list passed to it is then refreshed entry by entry from the
 * airing service. VOD containers become rented or rentable items, depending on the customer's
 * current rentals. Those rentals are fetched once, up front, and only when a VOD item is present.
 * The airing lookups run alongside each other and are all awaited before the list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.SearchIntegration
{
	public abstract class SearchResultReplacer
	{
		public SearchResultReplacer(
				IAiringService airingService,
				IAiringSearchResultItemFactory airingSearchResultItemFactory,
				IVODSearchResultItemFactory vodSearchResultItemFactory,
				IRentService rentService,
				IValueProvider<ICustomer> customerProvider)
		{
			this.AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
			this.AiringSearchResultItemFactory = airingSearchResultItemFactory ?? throw new ArgumentNullException(nameof(airingSearchResultItemFactory));
			this.VODSearchResultItemFactory = vodSearchResultItemFactory ?? throw new ArgumentNullException(nameof(vodSearchResultItemFactory));
			this.RentingService = rentService ?? throw new ArgumentNullException(nameof(rentService));
			this.CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
		}

		protected virtual IAiringService AiringService { get; }
		protected virtual IAiringSearchResultItemFactory AiringSearchResultItemFactory { get; }
		protected virtual IVODSearchResultItemFactory VODSearchResultItemFactory { get; }
		protected virtual IRentService RentingService { get; }
		protected virtual IValueProvider<ICustomer> CustomerProvider { get; }

		/// <summary>
		/// Null or empty input is returned unchanged. Otherwise the returned list keeps the input
		/// order, with only airing and VOD containers replaced.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> UpdateSearchResult(IEnumerable<ISearchResultItem> searchResults, CancellationToken? cancellationToken)
		{
			if (searchResults == null || !searchResults.Any())
				return searchResults;

			var rentals = await this.GetUserRentalsIfNeeded(searchResults, cancellationToken).ConfigureAwait(false);

			var searchResultList = searchResults.ToList();
			var tasks = new List<Task>();

			for (int i = 0; i < searchResultList.Count(); i++)
			{
				var searchResultItem = searchResultList[i];

				if (searchResultItem is IContainer<IEnumerable<Bellelin.TV.DomainModel.IAiring>> airingContainer)
				{
					List<Bellelin.TV.DomainModel.IAiring> airingList = airingContainer.ContainedItem.ToList();

					// The factory is given airingList itself, and the continuations below later
					// overwrite entries of that same list.
					searchResultList[i] = AiringSearchResultItemFactory.Create(searchResultItem, airingList);

					for (int airingIndex = 0; airingIndex < airingList.Count(); airingIndex++)
					{
						// The continuation must capture a per-iteration copy. The loop variable is
						// shared across iterations, so by the time a lookup completes it would
						// already equal airingList.Count and index out of range.
						int airingIndexCopy = airingIndex;

						var airing = airingList[airingIndex];
						tasks.Add(this.AiringService.GetAiring(airing.Id).ContinueWith(task =>
						{
							// A faulted, canceled, unsuccessful or empty lookup leaves the
							// original airing at that index.
							if (!task.IsFaulted && !task.IsCanceled && task.Result != null && task.Result.IsSuccessful && task.Result.Result != null)
								airingList[airingIndexCopy] = task.Result.Result;
						}));
					}
				}
				else if (searchResultItem is IContainer<Bellelin.TV.VODCatalog.API.IVOD> vodContainer)
				{
					// A null result from the composer keeps the original search item in place.
					var newSearchResultItem = this.ComposeRentedOrRentableVODSearchResultItem(vodContainer?.ContainedItem, rentals);

					if (newSearchResultItem != null)
						searchResultList[i] = newSearchResultItem;
				}
			}

			// Waiting here ensures every airing replacement has been written before the list is
			// handed back.
			await Task.WhenAll(tasks).ConfigureAwait(false);

			return searchResultList;
		}

		protected virtual async Task<IEnumerable<IRental>> GetUserRentalsIfNeeded(IEnumerable<ISearchResultItem> searchResults, CancellationToken? cancellationToken)
		{
			IEnumerable<IRental> rentals = null;

			// Rentals stay null when no item is a VOD container, which skips the customer and
			// rental calls entirely.
			if (searchResults == null || !searchResults.Any() || !searchResults.Any(item => item is IContainer<Bellelin.TV.VODCatalog.API.IVOD> vodContainer && vodContainer != null))
			{
				return rentals;
			}

			var customer = await CustomerProvider.GetValue(cancellationToken).ConfigureAwait(false);

			// Rent item details are requested because the VOD matching compares rent item ids.
			var rentalFilter = new RentalFilter { CurrentlyAvailableOnly = true, IncludeRentItemDetails = true };
			var rentalsResult = await this.RentingService.GetRentals(customer, rentalFilter, cancellationToken).ConfigureAwait(false);
			rentals = rentalsResult?.Result;

			return rentals;
		}

		protected virtual ISearchResultItem ComposeRentedOrRentableVODSearchResultItem(Bellelin.TV.VODCatalog.API.IVOD vod, IEnumerable<IRental> rentals)
		{
			// Only a VODId carries the main and variant ids needed for matching; any other id
			// yields null.
			if ((vod?.Id as VODId) is not VODId vodId)
				return null;

			if (rentals != null && rentals.Any())
			{
				// For example, a main id "A" with variants "A1" and "A2" gives {A, A1, A2}. A
				// rental containing a rent item for A2 then counts as active.
				List<string> movieIds = new List<string> { vodId.MainVodId };
				if (vodId.VariantsVodIds?.Any() == true)
					movieIds.AddRange(vodId.VariantsVodIds);

				var activeRentals = rentals.Where(rental => rental.RentOffer?.RentItems?.Any(rentItem => movieIds.Contains(rentItem.Id.Id)) == true).ToArray();

				if (activeRentals?.Any() != true)
				{
					return VODSearchResultItemFactory.CreateRentableVODSearchResultItem(vod);
				}

				else if (vod.Variants?.Any() != true) // no variants
				{
					return VODSearchResultItemFactory.CreateRentedVODSearchResultItem(vodId, null, activeRentals);
				}

				else // has variant
				{
					List<Bellelin.TV.VODCatalog.API.IVODVariant> activeVODVariants = new List<Bellelin.TV.VODCatalog.API.IVODVariant>();

					// get only rented variants
					foreach (var vodVariant in vod.Variants)
					{
						// A variant is kept when any active rental holds a rent item with that
						// variant's id. This can produce an empty list if only the main id was
						// rented.
						if (activeRentals.Any(rental => rental.RentOffer?.RentItems?.Any(rentItem => rentItem.Id.Id.Equals(vodVariant.Id.Id)) == true))
						{
							activeVODVariants.Add(vodVariant);
						}
					}

					return VODSearchResultItemFactory.CreateRentedVODSearchResultItem(vodId, activeVODVariants, activeRentals);
				}
			}
			else
			{
				// With no rentals at all, every VOD is shown as rentable.
				return VODSearchResultItemFactory.CreateRentableVODSearchResultItem(vod);
			}
		}

	}
}
