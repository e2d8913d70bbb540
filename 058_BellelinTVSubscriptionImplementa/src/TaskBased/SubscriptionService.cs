/*
 * Builds the account's subscription list in two stages. It first calls an account-info service,
 * then for each subscribed package that carries a display category id it fetches that package's
 * categories from a global-data service, with all these requests running concurrently. An injected
 * converter turns the package/category pairs into ISubscription objects. Remote errors are
 * converted to core errors and returned inside a Result rather than thrown. Every
 * ISubscriptionService method reruns this whole pipeline through GetSubscriptions and then
 * projects or filters its output, so each call issues fresh remote requests. Request parameters
 * come from the base-class helper, which hands network-specific parameters to small factory
 * lambdas.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;

using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.API.TaskBased;

namespace Bellelin.TV.Subscription.Implementation.TaskBased
{
	public class SubscriptionService :
		BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,
		ISubscriptionService
	{
		/// <summary>
		/// The parameter-factory selector goes to the base class, and the other dependencies are
		/// null-checked and kept for the lifetime of the service.
		/// </summary>
		public SubscriptionService(
			IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
			IGlobalDataService btaGlobalDataService,
			IAccountInfoService accountInfoService,

			IConverter<System.Collections.Generic.IEnumerable<Tuple<T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<T_VODCategoryType>>>, System.Collections.Generic.IEnumerable<ISubscription>> subscriptionsConverter,

			IConverter<Error, Core.IError> errorConverter
		) : base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			this.BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
			this.AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));

			this.SubscriptionsConverter = subscriptionsConverter ?? throw new ArgumentNullException(nameof(subscriptionsConverter));
			
			this.ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
		}

		protected virtual IGlobalDataService BTAGlobalDataService { get; }
		protected virtual IAccountInfoService AccountInfoService { get; }

		protected virtual IConverter<Error, Core.IError> ErrorConverter { get; }

		/// <summary>
		/// Receives the ordered sequence of package/category tuples from GetSubscriptions and must
		/// return the matching ISubscription sequence.
		/// </summary>
		protected virtual IConverter<System.Collections.Generic.IEnumerable<Tuple<T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<T_VODCategoryType>>>, System.Collections.Generic.IEnumerable<ISubscription>> SubscriptionsConverter { get; }

		/// <summary>
		///   Creates a <see cref="GetAccountInfoRequestParameters" /> to provide customer info about the television subscription
		/// </summary>
		/// <param name="cancellationToken">An <see cref="CancellationToken" /> to cancel the operation</param>
		/// <returns>Returns a newly created <see cref="GetAccountInfoRequestParameters" /></returns>
		protected virtual async Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(CancellationToken? cancellationToken)
		{
			// The base helper supplies the network-specific parameters, and this lambda only wraps
			// them, adding no account-specific fields.
			return await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				var parameters = new GetAccountInfoRequestParameters(networkSpecificRequestParameters);
				return parameters;
			}, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		///   Creates a <see cref="GetCategoriesRequestParameters" /> to request the categories of a subscribed package
		/// </summary>
		/// <param name="categoryId">The id of the category to request</param>
		/// <param name="cancellationToken">An <see cref="CancellationToken" /> to cancel the operation</param>
		/// <returns>Returns a newly created <see cref="GetCategoriesRequestParameters" /> with the category id as a parameter</returns>
		protected virtual async Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(string categoryId, CancellationToken? cancellationToken)
		{
			// Unlike the account-info request, this one also sets the category id and the Screen
			// selection on top of the network-specific parameters.
			return await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
			{
				var parameters = new GetCategoriesRequestParameters(networkSpecificRequestParameters);
				parameters.CategoryId = categoryId;
				parameters.Selection = Fc_Selection.Screen;
				return parameters;
			}, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets a list of <see cref="ISubscription" />s from the currently logged in user
		/// </summary>
		/// <param name="cancellationToken">An <see cref="CancellationToken" /> to cancel the operation</param>
		/// <returns>Returns a <see cref="Task" /> containing a <see cref="Result{T}"/> which contains a list of <see cref="ISubscription" />s when the operation succeeded</returns>
		protected async Task<IResult<System.Collections.Generic.IEnumerable<ISubscription>>> GetSubscriptions(CancellationToken? cancellationToken)
		{
			// The account-info call must finish first, because the category requests depend on the
			// package list it returns.
			var accountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken)
				.ConfigureAwait(false);
			var accountInfoResponse = await AccountInfoService.GetAccountInfo(accountInfoRequestParameters, cancellationToken)
				.ConfigureAwait(false);

			// An account-info error stops the pipeline before any category request is made and is
			// returned as a converted core error.
			if (accountInfoResponse.Response.IsError)
			{
				return new Result<System.Collections.Generic.IEnumerable<ISubscription>>(ErrorConverter.Convert(accountInfoResponse.Response.Error));
			}

			// Packages without a DisplayExternalCategoryId are skipped, because the category
			// request needs that id. The Select is lazy, so no request starts until WhenAll
			// enumerates it.
			var tasks = accountInfoResponse.Response.BTAResponse.AccountInfo.ItemPackageTypeList
				.Where(i => i.DisplayExternalCategoryId != null)
				.Select(async i => await GetCategories(i, cancellationToken));

			// WhenAll starts every category request and keeps the list order in its result array.
			// An empty package list yields an empty array, which the converter receives as an
			// empty sequence.
			var subscriptions = await Task.WhenAll(tasks).ConfigureAwait(false);

			// Only the first failed package in list order is reported, and the errors of later
			// packages are dropped.
			var errorRes = subscriptions.FirstOrDefault(res => res.Error != null);

			if (errorRes != null)
			{
				return new Result<System.Collections.Generic.IEnumerable<ISubscription>>(errorRes.Error);
			}

			// Deferred projection over the completed array, giving the converter the tuples in the
			// same order as the packages.
			var result = subscriptions.Select(res => res.Result);

			// The converter's output is wrapped as is, so any filtering or merging of
			// subscriptions happens inside that converter.
			return new Result<System.Collections.Generic.IEnumerable<ISubscription>>(SubscriptionsConverter.Convert(result));
		}

		/// <summary>
		/// Gets a <see cref="Tuple{T1, T2}" /> containing the specified <see cref="T_ItemSubscribedPackageType"/> with its categories
		/// </summary>
		/// <param name="itemSubscribedPackage">The subscribed package whose categories are requested</param>
		/// <param name="cancellationToken">An <see cref="CancellationToken" /> to cancel the operation</param>
		/// <returns>Returns a <see cref="Task" /> containing a <see cref="Result{T}"/> which contains a <see cref="Tuple{T1, T2}" /> when the operation succeeded</returns>
		private async Task<IResult<Tuple<T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<T_VODCategoryType>>>> GetCategories(T_ItemSubscribedPackageType itemSubscribedPackage, CancellationToken? cancellationToken)
		{
			// The package's DisplayExternalCategoryId, already checked non-null by the caller,
			// becomes the category id of the request.
			var subscriptionCategoriesRequestParameters = await CreateGetCategoriesRequestParameters(itemSubscribedPackage.DisplayExternalCategoryId, cancellationToken)
				.ConfigureAwait(false);

			// This request is given no cancellation token, so only the parameter-creation step
			// above observes cancellation.
			var subscriptionCategoriesResponse = await BTAGlobalDataService.GetCategories(subscriptionCategoriesRequestParameters)
				.ConfigureAwait(false);

			if (subscriptionCategoriesResponse.Response.IsError)
			{
				return new Result<Tuple<T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<T_VODCategoryType>>>(ErrorConverter.Convert(subscriptionCategoriesResponse.Response.Error));
			}

			// The returned categories are paired with the original package object, so the
			// converter can still reach every package field.
			var categories = subscriptionCategoriesResponse.Response.BTAResponse.Category.AsEnumerable();

			return new Result<Tuple<T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<T_VODCategoryType>>>(Tuple.Create(itemSubscribedPackage, categories));
		}



		/// <see cref="ISubscriptionService.GetSubscriptionOffers(CancellationToken?)" />
		async Task<IResult<System.Collections.Generic.IEnumerable<ISubscriptionOffer>>> ISubscriptionService.GetSubscriptionOffers(CancellationToken? cancellationToken)
		{
			// Every offer is reached by running the full account and category pipeline again, and
			// a failure is passed on as the same error.
			var subscriptionResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);

			if (!subscriptionResult.IsSuccessful)
			{
				return new Result<System.Collections.Generic.IEnumerable<ISubscriptionOffer>>(subscriptionResult.Error);
			}

			// Deferred projection, so each enumeration reads SubscriptionOffer from the converted
			// subscriptions again.
			return new Result<System.Collections.Generic.IEnumerable<ISubscriptionOffer>>(subscriptionResult.Result.Select(sub => sub.SubscriptionOffer));
		}

		/// <see cref="ISubscriptionService.GetSubscriptionOffer(string, CancellationToken?)" />
		async Task<IResult<ISubscriptionOffer>> ISubscriptionService.GetSubscriptionOffer(string offerId, CancellationToken? cancellationToken)
		{
			var subscriptionResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);

			if (!subscriptionResult.IsSuccessful)
			{
				return new Result<ISubscriptionOffer>(subscriptionResult.Error);
			}

			// Matches the offer's string id by ordinal comparison, so "42" finds the offer whose
			// int id is 42. When nothing matches, the result is still successful but holds a null
			// offer.
			return new Result<ISubscriptionOffer>(subscriptionResult.Result.FirstOrDefault(so => ((IIdentifiable<string>)so.SubscriptionOffer).Id.Equals(offerId))?.SubscriptionOffer);
		}

		/// <see cref="ISubscriptionService.GetSubscriptionOffers(IPackage, CancellationToken?)" />
		async Task<IResult<System.Collections.Generic.IEnumerable<ISubscriptionOffer>>> ISubscriptionService.GetSubscriptionOffers(IPackage package, CancellationToken? cancellationToken)
		{
			var subscriptionResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);

			if (!subscriptionResult.IsSuccessful)
			{
				return new Result<System.Collections.Generic.IEnumerable<ISubscriptionOffer>>(subscriptionResult.Error);
			}

			// The casts select the string identity of both offer and package, so a package with id
			// "42" keeps only subscriptions whose offer id is 42. The package's Id is read again
			// for each subscription while the query is enumerated.
			return new Result<System.Collections.Generic.IEnumerable<ISubscriptionOffer>>(subscriptionResult.Result.Where(sub => ((IIdentifiable<string>)sub.SubscriptionOffer).Id.Equals(((IIdentifiable<string>)package).Id)).Select(sub => sub?.SubscriptionOffer));
		}

		/// <see cref="ISubscriptionService.GetSubscriptions(ICustomer, CancellationToken?)" />
		async Task<IResult<System.Collections.Generic.IEnumerable<ISubscription>>> ISubscriptionService.GetSubscriptions(ICustomer customer, CancellationToken? cancellationToken)
		{
			// Returns the same converted list that GetSubscriptions builds, wrapped in a new
			// Result, after handling errors the same way as the offer methods.
			var subscriptionResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);

			if (!subscriptionResult.IsSuccessful)
			{
				return new Result<System.Collections.Generic.IEnumerable<ISubscription>>(subscriptionResult.Error);
			}

			return new Result<System.Collections.Generic.IEnumerable<ISubscription>>(subscriptionResult.Result);
		}
	}
}
