/*
 * Translates the usage tracker's content status to the synchronizer's code and back by searching
 * one fixed table of four pairs, one for each backend condition: deleted, inactivated, lifecycle
 * ended and no subscription. Both directions read the same list, so a pair added there works both
 * ways. A value with no pair converts to null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
	internal class BidirectionalUsageContentStatusToSyncCodeConverter : BaseBidirectionalConverter<ContentStatus, Code>
	{
		private static List<Tuple<ContentStatus, Code>> _MappingTable = new List<Tuple<ContentStatus, Code>>()
		{
			Tuple.Create(ContentStatus.ContentDeletedAtBackend, Code.ContentDeletedAtBackend),
			Tuple.Create(ContentStatus.ContentInactivatedAtBackend, Code.ContentInactivatedAtBackend),
			Tuple.Create(ContentStatus.ContentLifecycleEndedAtBackend, Code.ContentLifecycleEndedAtBackend),
			Tuple.Create(ContentStatus.NoSubscriptionAtBackend, Code.NoSubscriptionAtBackend)
		};
		
		public static readonly IBidirectionalConverter<ContentStatus, Code> Instance = new BidirectionalUsageContentStatusToSyncCodeConverter();

		private BidirectionalUsageContentStatusToSyncCodeConverter()
		{ }

		protected override ContentStatus Convert(Code source)
		{
			// SingleOrDefault gives null when nothing matches, and ?. turns that into a null
			// result. It throws if two pairs share the value, so each value must appear once in
			// the table.
			return _MappingTable.SingleOrDefault(b => b.Item2 == source)?.Item1;
		}

		protected override Code Convert(ContentStatus source)
		{
			return _MappingTable.SingleOrDefault(b => b.Item1 == source)?.Item2;
		}
	}
}
