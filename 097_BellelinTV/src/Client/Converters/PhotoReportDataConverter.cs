using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.Client.Models;

using SdkModel = Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
	// Core.Conversion below means Bellelin.Core.Conversion; inside Bellelin.TV the bare name Core would bind to Bellelin.TV.Core.
	using Core = global::Bellelin.Core;

	internal class PhotoReportDataConverter : Core.Conversion.BaseConverter<IEnumerable<SdkModel.MetadataDto>, PhotoReportData>
	{
		protected override PhotoReportData Convert(IEnumerable<SdkModel.MetadataDto> source)
		{
			// Returns null for missing or empty metadata, or when every key and value is blank.
			// Trim throws on a null key or value.
			if (source == null || !source.Any() || source.All(a => string.IsNullOrEmpty(a.Key.Trim()) && string.IsNullOrEmpty(a.Value.Trim()))) { return null; }

			string artist = null;
			string copyright = null;
			DateTime? dateOfShow = null;
			string location = null;
			Uri urlOfShow = null;
			foreach (SdkModel.MetadataDto item in source)
			{
				switch (item.Key)
				{
					case "Artist": artist = item.Value; break;
					case "Copyright": copyright = item.Value; break;
					// A date that cannot be parsed is ignored rather than failing the whole
					// report. Parsing follows the current culture.
					case "DateOfShow": if(DateTime.TryParse(item.Value, out DateTime datePhoto)) { dateOfShow = datePhoto; } break;
					case "Location": location = item.Value; break;
					// Like the date, a URL that is not a valid absolute URI is ignored. Keys
					// are case-sensitive, and with repeated keys the last one wins.
					case "URLOfShow": if (!string.IsNullOrEmpty(item.Value) && Uri.TryCreate(item.Value, UriKind.Absolute, out Uri showUri)) { urlOfShow = showUri; } break;
				}
			}

			return new PhotoReportData(artist, copyright, dateOfShow, location, urlOfShow);
		}
	}
}
