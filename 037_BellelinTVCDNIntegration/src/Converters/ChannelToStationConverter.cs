/*
 * Creates a station carrying the channel's id, or returns null for a null channel.
 */
namespace Bellelin.TV.CDNIntegration.Converters
{
	using Core.Conversion;
	using System;
	using TV.DataModel;
	using TVCDN.SDK.Model;

	public class ChannelToStationConverter
		: IConverter<IChannelDataModel, Station>
	{
		public Station Convert(IChannelDataModel source)
		{
			Station result = null;

			if (source != null)
			{
				result = new Station(source.Id);
			}

			return result;
		}
	}
}
