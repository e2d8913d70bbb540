/*
 * Abstract base for the outcome of one download handling step. Each subclass fixes the result
 * type, and a null type or result type throws.
 */
using System;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public abstract class BaseHandlingParameter
	{
		protected BaseHandlingParameter(HandlingType type, HandlingResultType resultType, TimeSpan? duration = null)
		{
			Type = type ?? throw new ArgumentNullException(nameof(type));
			ResultType = resultType ?? throw new ArgumentNullException(nameof(resultType));
			// Optional and stored as given, null included.
			Duration = duration;
		}


		public HandlingType Type { get; }
		public HandlingResultType ResultType { get; }
		public TimeSpan? Duration { get; }
	}
}
