/*
 * Maps the download request management interface onto protected abstract methods, which subclasses
 * implement. Each explicit interface member forwards its arguments unchanged and returns the
 * override's result as is. Callers therefore reach lookups, removal, new requests, the repopulate
 * step and the callback subscriptions only through an interface reference. The base keeps no state
 * and checks no arguments, so null identifiers, null cancellation tokens and empty sequences reach
 * the override untouched. Because the forwarders are not async, an exception that an override
 * throws before returning its task reaches the caller directly rather than inside a faulted task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities
{
	/// <summary>
	/// The constraint ties the request type to the asset and request identifier types, so one
	/// closed type serves a single identifier scheme; the empty protected constructor allows
	/// creation only through a subclass.
	/// </summary>
	public abstract class BaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
		: IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
		where TDownloadRequest : IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		protected BaseDownloadRequestManagement()
		{ }

		#region Methods: IDownloadRequestManagement

		/// <summary>
		/// This is the lookup by account, client and asset. It is kept apart from the overload
		/// below that looks up by request identifier, and both forward to overrides with the same
		/// parameter lists.
		/// </summary>
		Task<TDownloadRequest> IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.GetDownloadRequest(
			AccountIdentifier accountIdentifier,
			ClientIdentifier clientIdentifier,
			TAssetIdentifier assetIdentifier,
			CancellationToken? cancellationToken
		)
		{
			return GetDownloadRequest(accountIdentifier, clientIdentifier, assetIdentifier, cancellationToken);
		}

		/// <summary>
		/// This lookup takes only the request identifier and the token; no account or client is
		/// involved at this level.
		/// </summary>
		Task<TDownloadRequest> IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.GetDownloadRequest(
			TDownloadRequestIdentifier downloadRequestIdentifier,
			CancellationToken? cancellationToken
		)
		{
			return GetDownloadRequest(downloadRequestIdentifier, cancellationToken);
		}

		/// <summary>
		/// Returns the override's task of a sequence unchanged, with nothing materialised here.
		/// Whether an empty account or client yields an empty sequence or an error is up to the
		/// subclass.
		/// </summary>
		Task<IEnumerable<TDownloadRequest>> IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.GetDownloadRequests(
			AccountIdentifier accountIdentifier,
			ClientIdentifier clientIdentifier,
			CancellationToken? cancellationToken
		)
		{
			return GetDownloadRequests(accountIdentifier, clientIdentifier, cancellationToken);
		}

		/// <summary>
		/// Takes a single identifier and hands it on as is, including null for reference-type
		/// identifiers.
		/// </summary>
		Task IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.RemoveDownloadRequest(
			TDownloadRequestIdentifier downloadRequestIdentifier,
			CancellationToken? cancellationToken
		)
		{
			return RemoveDownloadRequest(downloadRequestIdentifier, cancellationToken);
		}

		/// <summary>
		/// The sequence is passed on without being enumerated, so a lazy, empty or
		/// duplicate-holding sequence reaches the override as it is. Any empty-input or duplicate
		/// handling has to live there.
		/// </summary>
		Task IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.RemoveDownloadRequests(
			IEnumerable<TDownloadRequestIdentifier> downloadRequestIdentifiers,
			CancellationToken? cancellationToken
		)
		{
			return RemoveDownloadRequests(downloadRequestIdentifiers, cancellationToken);
		}

		/// <summary>
		/// All six arguments are forwarded in their original order. Neither the streaming
		/// configuration list nor the target directory is checked here, so an empty list or a
		/// missing directory is for the override to handle.
		/// </summary>
		Task<TDownloadRequest> IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.RequestDownload(
			AccountIdentifier accountIdentifier,
			ClientIdentifier clientIdentifier,
			TAssetIdentifier assetIdentifier,
			IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations,
			DirectoryInfo downloadLocation,
			CancellationToken? cancellationToken
		)
		{
			return RequestDownload(
				accountIdentifier,
				clientIdentifier,
				assetIdentifier,
				videoStreamingConfigurations,
				downloadLocation,
				cancellationToken
			);
		}

		/// <summary>
		/// Nothing here records whether this has already run. Any rule that it may run only once,
		/// or must run before other calls, has to be enforced by the override.
		/// </summary>
		Task IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.RepopulateAndSynchronize(
			CancellationToken? cancellationToken
		)
		{
			return RepopulateAndSynchronize(cancellationToken);
		}

		/// <summary>
		/// The account and client filters are nullable and are forwarded as is, null included, so
		/// what a null filter means is decided entirely by the override. The method is void, so
		/// registration finishes before it returns.
		/// </summary>
		void IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.SubscribeToDownloadRequestRegisteredEvent(
			Action<DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback,
			AccountIdentifier? accountIdentifier,
			ClientIdentifier? clientIdentifier
		)
		{
			SubscribeToDownloadRequestRegisteredEvent(onDownloadRequestRegisteredCallback, accountIdentifier, clientIdentifier);
		}

		/// <summary>
		/// Same pattern as the registered-event subscription, for removal callbacks.
		/// </summary>
		void IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.SubscribeToDownloadRequestRemovedEvent(
			Action<DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRemovedCallback,
			AccountIdentifier? accountIdentifier,
			ClientIdentifier? clientIdentifier
		)
		{
			SubscribeToDownloadRequestRemovedEvent(onDownloadRequestRemovedCallback, accountIdentifier, clientIdentifier);
		}

		/// <summary>
		/// Same pattern again, for update callbacks.
		/// </summary>
		void IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.SubscribeToDownloadRequestUpdatedEvent(
			Action<DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback,
			AccountIdentifier? accountIdentifier,
			ClientIdentifier? clientIdentifier
		)
		{
			SubscribeToDownloadRequestUpdatedEvent(onDownloadRequestUpdatedCallback, accountIdentifier, clientIdentifier);
		}

		/// <summary>
		/// Takes the same callback and filters as the matching subscribe method. Matching them to
		/// an earlier subscription, and failing when none exists, is left to the override.
		/// </summary>
		void IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.UnsubscribeFromDownloadRequestRegisteredEvent(
			Action<DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback,
			AccountIdentifier? accountIdentifier,
			ClientIdentifier? clientIdentifier
		)
		{
			UnsubscribeFromDownloadRequestRegisteredEvent(onDownloadRequestRegisteredCallback, accountIdentifier, clientIdentifier);
		}

		void IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.UnsubscribeFromDownloadRequestRemovedEvent(
			Action<DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRemovedCallback,
			AccountIdentifier? accountIdentifier,
			ClientIdentifier? clientIdentifier
		)
		{
			UnsubscribeFromDownloadRequestRemovedEvent(onDownloadRequestRemovedCallback, accountIdentifier, clientIdentifier);
		}

		void IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>.UnsubscribeFromDownloadRequestUpdatedEvent(
			Action<DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback,
			AccountIdentifier? accountIdentifier,
			ClientIdentifier? clientIdentifier
		)
		{
			UnsubscribeFromDownloadRequestUpdatedEvent(onDownloadRequestUpdatedCallback, accountIdentifier, clientIdentifier);
		}

		#endregion

		#region Methods: Internal

		/// <summary>
		/// A concrete subclass must implement all thirteen of these members. Being protected, they
		/// are not callable on the subclass type from outside, only through the interface.
		/// </summary>
		protected abstract Task<TDownloadRequest> GetDownloadRequest(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier, CancellationToken? cancellationToken);

		protected abstract Task<TDownloadRequest> GetDownloadRequest(TDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken);

		protected abstract Task<IEnumerable<TDownloadRequest>> GetDownloadRequests(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, CancellationToken? cancellationToken);

		protected abstract Task RemoveDownloadRequest(TDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken);

		protected abstract Task RemoveDownloadRequests(IEnumerable<TDownloadRequestIdentifier> downloadRequestIdentifiers, CancellationToken? cancellationToken);

		protected abstract Task<TDownloadRequest> RequestDownload(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, DirectoryInfo downloadLocation, CancellationToken? cancellationToken);

		protected abstract Task RepopulateAndSynchronize(CancellationToken? cancellationToken);

		protected abstract void SubscribeToDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, AccountIdentifier? accountIdentifier, ClientIdentifier? clientIdentifier);

		protected abstract void SubscribeToDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, AccountIdentifier? accountIdentifier, ClientIdentifier? clientIdentifier);

		protected abstract void SubscribeToDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, AccountIdentifier? accountIdentifier, ClientIdentifier? clientIdentifier);

		protected abstract void UnsubscribeFromDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, AccountIdentifier? accountIdentifier, ClientIdentifier? clientIdentifier);

		protected abstract void UnsubscribeFromDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, AccountIdentifier? accountIdentifier, ClientIdentifier? clientIdentifier);

		protected abstract void UnsubscribeFromDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, AccountIdentifier? accountIdentifier, ClientIdentifier? clientIdentifier);

		#endregion
	}
}
