/*
 * Builds a CDN SDK Station from a channel's Id, returning null for a null channel.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.CDNIntegration.Converters
{
    internal class ChannelToStationConverter : BaseConverter<IChannelDataModel, Bellelin.TVCDN.SDK.Model.Station>
	{
		protected override Bellelin.TVCDN.SDK.Model.Station Convert(IChannelDataModel source)
		{
			Bellelin.TVCDN.SDK.Model.Station station = null;

			if (source != null)
				station = new Bellelin.TVCDN.SDK.Model.Station(source.Id);

			return station;
		}
	}
}
