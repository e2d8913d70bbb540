/*
 * Maps a domain series to the UI series model, copying the id, title and genre and taking the
 * first poster as its image. A null source gives a model with every field null.
 */
using Android.Content;
using Android.Net;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Series;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using System.Linq;
using Series = Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series;

namespace DrabeTec.Droid.Converters
{
	public class DomainSeriesToUiSeriesDetailsSeriesConverter : IDomainSeriesToUiSeriesDetailsSeriesConverter
	{
		public Series Convert(ISeries source)
		{
			// ImageUrl is the absolute URI of the first poster and is null when there are no
			// posters or the first has no URL.
			Series result = new Series()
			{
				Id = source?.Id,
				Title = source?.Title,
				Genre = source?.Genre,
				ImageUrl = source?.Posters?.FirstOrDefault()?.Url?.AbsoluteUri
			};

			return result;
		}
	}
}
