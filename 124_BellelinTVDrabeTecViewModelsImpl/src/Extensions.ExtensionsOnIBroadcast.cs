using System;



using System.Collections.Concurrent;


using Bellelin.TV.Core;

using Bellelin.Core.CommandPattern;
using Bellelin.Core.Container;
using Bellelin.Core.ExceptionHandling;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.Sylatro;
using Bellelin.TV.Model;
using Bellelin.TV.DomainModel;
using Bellelin.TV.BTAIntegration;
using Bellelin.TV.BEPContentManagement;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;

/// <summary>
/// Time-based helpers on broadcasts.
/// </summary>
internal static class ExtensionsOnIBroadcast
{
	/// <summary>
	/// Return true if this broadcast is live at the specified moment (within the ScheduledBroadcastTimeFrame).
	/// </summary>
	/// <param name="broadcast">The <see cref="IBroadcast"/>.</param>
	/// <param name="moment">The moment to check whether this broadcast is live at.</param>
	/// <returns><c>true</c> if this broadcast is live at <paramref name="moment"/>; otherwise, <c>false</c>.</returns>
	public static bool IsLiveAt(this IBroadcast broadcast, DateTime moment)
	{
		// The frame is read once, so Start and End both come from the same value even if the
		// property is recomputed on each access.
		var timeFrame = broadcast.ScheduledBroadcastTimeFrame;
		// Half-open interval: Start counts as live, End does not. For 20:00–21:00, 20:00 is live
		// and 21:00 is not, so back-to-back broadcasts are never live at the same moment.
		return (timeFrame.Start <= moment && moment < timeFrame.End);
	}
}
