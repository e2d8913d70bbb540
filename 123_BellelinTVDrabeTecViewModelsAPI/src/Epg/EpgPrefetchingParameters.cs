using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Epg
{
	/// <summary>
	/// Specifies the amount of channels and time to be prefetched before and after the epg view port.
	/// </summary>
	public sealed class EpgPrefetchingParameters
	{
		/// <summary>
		/// Specifies the amount of channels to be prefetched and the amount of time to be prefetched before and after the epg view port.
		/// </summary>
		/// <param name="amountOfChannelsBeforeViewPort">The amount of channels to be prefetched before the epg view port start.</param>
		/// <param name="amountOfChannelsAfterViewPort">The amount of channels to be prefetched after the epg view port end.</param>
		/// <param name="amountOfTimeBeforeViewPort">The amount of hours to be prefetched before the epg view port start.</param>
		/// <param name="amountOfTimeAfterViewPort">The amount of hours to be prefetched after the epg view port end.</param>
		/// <param name="awaitCompletionOfViewPortLoadingBeforePrefetching">
		/// <para>
		/// Specifies whether or not capped prefetching will need to await the completion of epg view port data loading before starting the actual prefetching.
		/// </para>
		/// <para>
		/// A value of 'false' means that prefetching will start immediately, in parallel with view port data loading.
		/// </para>
		/// <para>
		/// Another use-case when capped prefetching is used, is when the complete customer lineup is being queried (so-called lineup-based querying).
		/// In this case the epg view port data loading will only be complete once all the epg data of the complete customer lineup has been fetched,
		/// which may take quite some time for complete customer lineups. In this case it is therefore better not to await the completion of epg view
		/// port data loading before starting the actual prefetching of epg data (which is outside of the epg view port).
		/// </para>
		/// </param>
		/// <exception cref="ArgumentException">An exception will be thrown when arguments have been specified that are not allowed.</exception>
		public EpgPrefetchingParameters(
			ushort amountOfChannelsBeforeViewPort,
			ushort amountOfChannelsAfterViewPort,
			TimeSpan amountOfTimeBeforeViewPort,
			TimeSpan amountOfTimeAfterViewPort,
			bool awaitCompletionOfViewPortLoadingBeforePrefetching = true)
		{
			// TimeSpan can be negative, so it is checked at run time; the channel counts are
			// ushort and cannot go below zero.
			if (amountOfTimeBeforeViewPort < TimeSpan.Zero)
			{
				// Zero is allowed and means nothing is prefetched on that side.
				throw new ArgumentException("Negative duration is not allowed.", nameof(amountOfTimeBeforeViewPort));
			}
			if (amountOfTimeAfterViewPort < TimeSpan.Zero)
			{
				throw new ArgumentException("Negative duration is not allowed.", nameof(amountOfTimeAfterViewPort));
			}

			// All properties are get-only and set here once, so a new set of parameters means a
			// new instance.
			AmountOfChannelsBeforeViewPort = amountOfChannelsBeforeViewPort;
			AmountOfChannelsAfterViewPort = amountOfChannelsAfterViewPort;
			AmountOfTimeBeforeViewPort = amountOfTimeBeforeViewPort;
			AmountOfTimeAfterViewPort = amountOfTimeAfterViewPort;
			// Defaults to true, so prefetching waits for view-port loading unless the caller opts
			// out.
			AwaitCompletionOfViewPortLoadingBeforePrefetching = awaitCompletionOfViewPortLoadingBeforePrefetching;
		}

		/// <summary>
		/// Returns the amount of channels to be prefetched before the epg view port start.
		/// </summary>
		public ushort AmountOfChannelsBeforeViewPort { get; }

		/// <summary>
		/// Returns the amount of channels to be prefetched after the epg view port end.
		/// </summary>
		public ushort AmountOfChannelsAfterViewPort { get; }

		/// <summary>
		/// Returns the amount of time to be prefetched before the epg view port start.
		/// </summary>
		public TimeSpan AmountOfTimeBeforeViewPort { get; }

		/// <summary>
		/// Returns the amount of time to be prefetched after the epg view port end.
		/// </summary>
		public TimeSpan AmountOfTimeAfterViewPort { get; }

		/// <summary>
		/// Returns whether or not capped prefetching will need to await the completion of epg view port data loading before starting the actual prefetching.
		/// </summary>
		public bool AwaitCompletionOfViewPortLoadingBeforePrefetching { get; }
	}
}
