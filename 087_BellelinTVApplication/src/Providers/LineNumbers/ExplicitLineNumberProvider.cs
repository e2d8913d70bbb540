/*
 * Resolves which line number to use by comparing the stored active number with the list the server
 * reports as available. Each number's provisioned flag decides the path. A provisioned match is
 * returned. Otherwise a caller-supplied retrieval delegate chooses a number, or the only listed
 * one is taken. The result is written back to storage, and the migration delegate is run on
 * unprovisioned results.
 */
namespace Bellelin.TV.Application.Providers.LineNumbers
{
	using System;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;

	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.Core.Storage.TaskBased;
	using Bellelin.TV.Application.Models;

	internal class ExplicitLineNumberProvider : ExplicitValueProvider<LineNumber>
	{
		public ExplicitLineNumberProvider(
			IValueProvider<LineNumber> activeLineNumberProvider,
			IValueStorage<LineNumber> lineNumberStorage,
			IValueProvider<GetLineNumbersResponse> availableLineNumbersProvider,
			Func<CancellationToken?, Task<LineNumber>> lineNumberRetrievalDelegate,
			Func<LineNumber, CancellationToken?, Task> lineNumberMigrationDelegate
		) : base(token => GetLineNumber(activeLineNumberProvider, lineNumberStorage, availableLineNumbersProvider, lineNumberRetrievalDelegate, lineNumberMigrationDelegate, token))
		{
			if (activeLineNumberProvider is null)
			{
				throw new ArgumentNullException(nameof(activeLineNumberProvider));
			}

			if (lineNumberStorage is null)
			{
				throw new ArgumentNullException(nameof(lineNumberStorage));
			}

			if (availableLineNumbersProvider is null)
			{
				throw new ArgumentNullException(nameof(availableLineNumbersProvider));
			}

			if (lineNumberRetrievalDelegate is null)
			{
				throw new ArgumentNullException(nameof(lineNumberRetrievalDelegate));
			}

			if (lineNumberMigrationDelegate is null)
			{
				throw new ArgumentNullException(nameof(lineNumberMigrationDelegate));
			}
		}

		private static async Task<LineNumber> GetLineNumber(
			IValueProvider<LineNumber> activeLineNumberProvider,
			IValueStorage<LineNumber> lineNumberStorage,
			IValueProvider<GetLineNumbersResponse> availableLineNumbersProvider,
			Func<CancellationToken?, Task<LineNumber>> lineNumberRetrievalDelegate,
			Func<LineNumber, CancellationToken?, Task> lineNumberMigrationDelegate,
			CancellationToken? cancellationToken
		)
		{
			// Both lookups are started before awaiting so they run concurrently; reading Result
			// afterwards does not block because WhenAll has completed.
			var getActiveLineNumberTask = activeLineNumberProvider.GetValue(cancellationToken);
			var getAvailableLineNumbersTask = availableLineNumbersProvider.GetValue(cancellationToken);

			await Task.WhenAll(getActiveLineNumberTask, getAvailableLineNumbersTask).ConfigureAwait(false);

			var activeLineNumber = getActiveLineNumberTask.Result;
			var availableLineNumbersResponse = getAvailableLineNumbersTask.Result;

			// All is true for an empty list, so migration also runs when no numbers are listed; a
			// null response or Result skips it. activeLineNumber may be null at this call.
			if (availableLineNumbersResponse?.Result?.All(lineNumber => !lineNumber.IsProvisionedOnBEP) ?? false)
			{
				await lineNumberMigrationDelegate(activeLineNumber, cancellationToken).ConfigureAwait(false);
			}

			if (activeLineNumber is not null)
			{
				// Matched on Value only; when the server's provisioned flag differs from the
				// stored one, the server copy replaces the active number and is persisted.
				var matchingLineNumber = availableLineNumbersResponse?.Result?.FirstOrDefault(c => c.Value == activeLineNumber.Value);
				if (matchingLineNumber is not null && matchingLineNumber.IsProvisionedOnBEP != activeLineNumber.IsProvisionedOnBEP) // A change in Provisionned state.
				{
					activeLineNumber = matchingLineNumber;
					await lineNumberStorage.SetValue(matchingLineNumber).ConfigureAwait(false);
				}

				// An active number not found in the list is never returned here, even if its own
				// flag says provisioned.
				if (matchingLineNumber is not null && activeLineNumber.IsProvisionedOnBEP)
				{
					return activeLineNumber;
				}

				// Example: active number unmatched and the list holds one provisioned entry, so
				// the delegate picks. Its choice is stored even when unprovisioned, and execution
				// then falls through to migrating the old active number, not the retrieved one.
				if (availableLineNumbersResponse?.Result?.Any(a => a.IsProvisionedOnBEP) ?? false)
				{
					var retrievedLineNumber = await lineNumberRetrievalDelegate(cancellationToken).ConfigureAwait(false);

					await lineNumberStorage.SetValue(retrievedLineNumber).ConfigureAwait(false);

					if (retrievedLineNumber.IsProvisionedOnBEP)
					{
						return retrievedLineNumber;
					}
				}

				await lineNumberMigrationDelegate(activeLineNumber, cancellationToken).ConfigureAwait(false);

				return activeLineNumber;
			}

			// With no stored active number, an unsuccessful response or an empty list leaves
			// nothing to choose from.
			if (!availableLineNumbersResponse.IsSuccessful)
			{
				throw new NoActiveLineNumberException();
			}

			// Materialized once so Count and First do not enumerate Result again.
			var availableLineNumbers = availableLineNumbersResponse.Result.ToList();

			if (availableLineNumbers.Count == 0)
			{
				throw new NoActiveLineNumberException();
			}

			// A single candidate is stored and used without calling the retrieval delegate.
			if (availableLineNumbers.Count == 1)
			{
				var singleLineNumber = availableLineNumbers.First();

				await lineNumberStorage.SetValue(singleLineNumber).ConfigureAwait(false);

				if (singleLineNumber.IsProvisionedOnBEP)
				{
					return singleLineNumber;
				}

				await lineNumberMigrationDelegate(singleLineNumber, cancellationToken).ConfigureAwait(false);

				return singleLineNumber;
			}

			// Two or more candidates: the retrieval delegate makes the choice, which is stored
			// before the provisioned check.
			var chosenLineNumber = await lineNumberRetrievalDelegate(cancellationToken).ConfigureAwait(false);

			await lineNumberStorage.SetValue(chosenLineNumber).ConfigureAwait(false);

			if (chosenLineNumber.IsProvisionedOnBEP)
			{
				return chosenLineNumber;
			}

			await lineNumberMigrationDelegate(chosenLineNumber, cancellationToken).ConfigureAwait(false);

			return chosenLineNumber;
		}
	}
}
