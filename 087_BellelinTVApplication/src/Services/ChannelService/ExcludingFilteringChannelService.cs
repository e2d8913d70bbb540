using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService;

namespace Bellelin.TV.Application.Services.ChannelService
{
	/// <summary>
	/// Excludes the channels whose id is found by the ChannelIdsProvider from the return of methods GetChannelDataModels
	/// and TryGetChannelDataModelsWithAggregatedData.
	/// </summary>
	public class ExcludingFilteringChannelService: FilteringChannelService
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ExcludingFilteringChannelService class.
		/// </summary>
		/// <param name="decoratedObject">A reference to IChannelService instance.</param>
		/// <param name="channelIdsProviders">A list of objects that can give a list of ids of channels to be filtered.</param>
		public ExcludingFilteringChannelService(IChannelService decoratedObject, params IChannelIdsProvider[] channelIdsProviders)
			: base(decoratedObject, channelIdsProviders)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Null input yields null; a null id list excludes nothing and copies the list as is.
		/// </summary>
		protected override ICollection<IChannelDataModel> FilterChannels(ICollection<IChannelDataModel> unfilteredChannels, ICollection<string> channelIds)
		{
			return unfilteredChannels?.Where(item => channelIds is null || !channelIds.Contains(item.Id))
				.ToList();
		}

		#endregion
	}
}
