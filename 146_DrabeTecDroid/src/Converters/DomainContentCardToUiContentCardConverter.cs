/*
 * Maps a domain content card to a UI card, turning each image and campaign Uri into its absolute
 * string. A null card gives null strings and Enabled false, and any single null Uri gives a null
 * string, rather than throwing.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core.Conversion;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	public class DomainContentCardToUiContentCardConverter : IDomainContentCardToUiContentCardConverter
	{
		public UiContentCard Convert(ContentCard source)
		{
			return new UiContentCard()
			{
				Enabled = source?.IsEnabled ?? false,
				LiveImage = source?.LiveImage?.AbsoluteUri,
				LiveImageHD = source?.LiveImageHD?.AbsoluteUri,
				NonLiveImage = source?.NonLiveImage?.AbsoluteUri,
				NonLiveImageHD = source?.NonLiveImageHD?.AbsoluteUri,
				FreeDataCampaign = source?.FreeDataCampaign?.AbsoluteUri
			};
		}
	}
}
