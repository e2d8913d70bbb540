/*
 * Records a handling step that failed with one of the listed causes. The result is fixed to
 * Failure, and Undefined throws because it is null.
 */
using System;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public class FailureCauseErrorHandlingParameter : BaseHandlingParameter
	{
		public FailureCauseErrorHandlingParameter(HandlingType type, HandlingFailureCauseType failureCauseType, TimeSpan? duration = null) : base(type, HandlingResultType.Failure, duration)
		{
			FailureCauseType = failureCauseType ?? throw new ArgumentNullException(nameof(failureCauseType));
		}


		public HandlingFailureCauseType FailureCauseType { get; }
	}
}
