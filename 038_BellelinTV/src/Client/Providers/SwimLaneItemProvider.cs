/*
 * Turns raw models into swim-lane items. A single model is matched by type. Airings and banners
 * are converted, and a VOD is reused if it already is an item, otherwise wrapped. Recording and
 * channel references are resolved through the services, and any unmatched model gives null. For a
 * sequence, null or empty gives null and one element gives that element's item. Longer sequences
 * become a grouped item built in input order. Every GetValue overload routes here and ignores the
 * cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Pr = Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Client.Providers
{
	public class SwimLaneItemProvider : IValueProvider<object, ISwimLaneItem>, IValueProvider<IEnumerable<object>, ISwimLaneItem>
	{
		/// <summary>
		/// Virtual so a subclass can substitute the services or converters used below.
		/// </summary>
		protected virtual IRecordingService RecordingService { get; }
		protected virtual IChannelService ChannelService { get; }
		protected virtual IConverter<IAiringDataModel, IAiring> AiringConverter { get; }
		protected virtual IConverter<BannerDataModel, BannerSwimLaneItem> BannerConverter { get; }

		public SwimLaneItemProvider
		(
			IRecordingService recordingService,
			IChannelService channelService,
			IConverter<IAiringDataModel, IAiring> airingConverter,
			IConverter<BannerDataModel, BannerSwimLaneItem> bannerConverter
		)
		{
			RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
			ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
			AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
			BannerConverter = bannerConverter ?? throw new ArgumentNullException(nameof(bannerConverter));
		}

		protected virtual async System.Threading.Tasks.Task<ISwimLaneItem> ToSwimLaneItem(object model)
		{
			switch (model)
			{
				case IAiringDataModel airing:
					return new AiringSwimLaneItem(AiringConverter.Convert(airing));
				case Pr.IVOD vod:
					// Returns the VOD itself when it already implements ISwimLaneItem, avoiding a
					// double wrap.
					return model as ISwimLaneItem ?? new VODSwimLaneItem(vod);
				// A banner whose EndDate is at or before the local current time matches no case
				// and yields null.
				case BannerDataModel banner when banner.EndDate > DateTime.Now:
					return BannerConverter.Convert(banner);
				case RecordingRefDataModel recordingRef:
					IDomainModelResult<IRecording> recQ = await RecordingService.GetRecording(recordingRef?.Id).ConfigureAwait(false);
					// A failed lookup with no result gives a null item instead of throwing.
					return recQ.Result == null ? null : new RecordingSwimLaneItem(recQ.Result);
				case ChannelRefDataModel channelRef:
					IDomainModelResult<IChannel> chanQ = await ChannelService.GetChannel(channelRef?.Id).ConfigureAwait(false);
					return chanQ.Result == null ? null : new ChannelSwimLaneItem(chanQ.Result);
			}

			return null;
		}

		protected virtual async System.Threading.Tasks.Task<ISwimLaneItem> ToSwimLaneItem(IEnumerable<object> modelsEnumerable)
		{
			if (modelsEnumerable == null)
			{
				return null;
			}

			// Materialised once so counting and the later loop do not enumerate the source twice.
			List<object> models = modelsEnumerable.ToList();

			var count = models.Count;
			switch (count)
			{
				case 0:
					return null;
				case 1:
					// A single model is returned directly, not wrapped in a group of one.
					return await ToSwimLaneItem(models.First()).ConfigureAwait(false);
			}

			// Unconvertible models add null entries, so the group's size equals the input count;
			// e.g. [airing, expired banner] gives two entries, the second null.
			List<ISwimLaneItem> items = new List<ISwimLaneItem>();
			foreach (var model in models)
			{
				// Awaited one at a time, so service lookups run sequentially and order is
				// preserved.
				items.Add(await ToSwimLaneItem(model).ConfigureAwait(false));
			}

			return new GroupedSwimLaneItem(items);
		}

		/// <summary>
		/// Dispatch follows the static type: a sequence passed as object takes the single-model
		/// path and matches no case.
		/// </summary>
		System.Threading.Tasks.Task<ISwimLaneItem> IValueProvider<object, ISwimLaneItem>.GetValue(object input, CancellationToken? token) => this.ToSwimLaneItem(input);
		System.Threading.Tasks.Task<ISwimLaneItem> IValueProvider<IEnumerable<object>, ISwimLaneItem>.GetValue(IEnumerable<object> input, CancellationToken? token) => this.ToSwimLaneItem(input);
		System.Threading.Tasks.Task<ISwimLaneItem> Bellelin.Core.Providers.IValueProvider<object, System.Threading.Tasks.Task<ISwimLaneItem>>.GetValue(object input) => this.ToSwimLaneItem(input);
		System.Threading.Tasks.Task<ISwimLaneItem> Bellelin.Core.Providers.IValueProvider<IEnumerable<object>, System.Threading.Tasks.Task<ISwimLaneItem>>.GetValue(IEnumerable<object> input) => this.ToSwimLaneItem(input);
	}
}
