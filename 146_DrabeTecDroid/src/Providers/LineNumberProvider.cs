/*
 * Lets callers await the line number the user picks from a line-number response. GetValue opens a
 * TaskCompletionSource and either passes it, with the lines, to the navigation service or cancels
 * it. SetValue completes that source with the chosen line, or cancels it when given null. Awaiting
 * callers receive that line or a cancellation.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.TV.Application;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Providers
{
	public class LineNumberProvider : BaseValueProvider<GetLineNumbersResponse, LineNumber>, IValueStorage<LineNumber>
	{
		private readonly IExceptionReportingService _ExceptionReportingService;

		public LineNumberProvider(IUINavigationService navigationService, IExceptionReportingService exceptionReportingService)
		{
			NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
			_ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
		}

		protected virtual IUINavigationService NavigationService { get; }

		protected virtual TaskCompletionSource<LineNumber> LineNumberSelectionCompletionSource { get; private set; }

		protected override async Task<LineNumber> GetValue(GetLineNumbersResponse lineNumbersResponse, CancellationToken? cancellationToken)
		{
			// A new source is made only when there is none or the last one has finished. While a
			// selection is still pending, later calls skip this block and await the same task.
			if (LineNumberSelectionCompletionSource?.Task.IsCompleted != false)
			{
				LineNumberSelectionCompletionSource = new TaskCompletionSource<LineNumber>();

				if (lineNumbersResponse?.IsSuccessful == true)
				{
					var lineNumbers = lineNumbersResponse.Result.ToList();

					// If any line is provisioned on BEP, the migrated-line screen is shown instead
					// of a selection list. The source is cancelled once that call returns, so
					// every awaiting caller gets a cancellation.
					if (lineNumbers.Any(x => x.IsProvisionedOnBEP))
					{
						await NavigationService.NeedToShowMigratedLineNumber().ConfigureAwait(false);
                        LineNumberSelectionCompletionSource.TrySetCanceled();
                    }
					else
					{
						NavigationService.NeedToSelectLineNumber(lineNumbers, LineNumberSelectionCompletionSource);
					}
				}
				else
				{
					// A failed or null response cancels at once. The response's error is logged
					// when it has one; otherwise a cannot-execute entry is logged.
					LineNumberSelectionCompletionSource.TrySetCanceled();
					if (lineNumbersResponse?.Error != null)
					{
						_ExceptionReportingService.LogCcError(lineNumbersResponse.Error, nameof(LineNumberProvider), nameof(GetValue));
					}
					else
					{
						_ExceptionReportingService.LogCantExecute(nameof(LineNumberProvider), nameof(GetValue));
					}
				}
			}

			return await LineNumberSelectionCompletionSource.Task.ConfigureAwait(false);
		}


        protected virtual void SetValue(LineNumber value)
        {
			if (value != null)
			{
				LineNumberSelectionCompletionSource?.TrySetResult(value);
			}
			else
			{
				LineNumberSelectionCompletionSource?.TrySetCanceled();
			}
		}

		void IValueStorage<LineNumber>.SetValue(LineNumber value) => SetValue(value);
	}
}
