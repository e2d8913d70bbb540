/*
 * Maps a domain video to a UiVideo, using ResourceId as the id. Duration is sent as milliseconds
 * truncated to a long, so 90.5 seconds gives 90500. It is -1 when the video or its duration is
 * null.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	public class DomainVideoToUiVideoConverter : IDomainVideoToUiVideoConverter
	{
		public UiVideo Convert(Video source)
		{
			return new UiVideo()
			{
				Id = source?.ResourceId,
				Description = source?.Description,
				Duration = (long?) source?.Duration?.TotalMilliseconds ?? -1,
				Image = source?.Image?.AbsoluteUri,
				Title = source?.Title
			};
		}
	}
}
