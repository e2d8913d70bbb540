/*
 * Holds the HTTP methods and URI templates for the EPG CDN's two calls and fills the templates
 * with String.Format. Schedule URIs take a site id, a version name, a detail-level name and a
 * date, and optionally a station id and a segment range. The availability URI takes only the site
 * id and the version name.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TVCDN.SDK.Model;
using System;

namespace Bellelin.TVCDN.SDK.Services.EPG
{
	internal static class ServiceDescription
	{
		public static readonly RequestMethod GetEPG_Method = RequestMethods.GET;
		
		public const String ContentTypeXml = "text/xml";
		/// <summary>
		/// The yyyy-MM-dd pattern writes the date part alone, with zero-padded month and day, so
		/// any time of day in the DateTime is dropped from the URI.
		/// </summary>
		private const String UriFormat_EPGForADate = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}.xml";
		private const String UriFormat_EPGForAChannelAndDate = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}_{4}.xml";
		/// <summary>
		/// The 00 format pads each range bound to two digits, so a range from 6 to 12 appears as
		/// 06-12.
		/// </summary>
		private const String UriFormat_EPGForADateAndRange = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}_{4:00}-{5:00}.xml";
		private const String UriFormat_EPGForAChannelAndDateAndRange = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}_{4}_{5:00}-{6:00}.xml";

		public static String GetEPGURI(Site site, EPGVersion version, EPGDetailLevel detailLevel, DateTime date)
		{
			return String.Format(UriFormat_EPGForADate, site.Id, version.Name, detailLevel.Name, date);
		}

		public static String GetEPGURI(Site site, EPGVersion version, EPGDetailLevel detailLevel, DateTime date, Station station)
		{
			return String.Format(UriFormat_EPGForAChannelAndDate, site.Id, version.Name, detailLevel.Name, date, station.Id);
		}

		public static String GetEPGURI(Site site, EPGVersion version, EPGDetailLevel detailLevel, DateTime date, EPGSegmentRange range)
		{
			return String.Format(UriFormat_EPGForADateAndRange, site.Id, version.Name, detailLevel.Name, date, range.Start.Value, range.End.Value);
		}

		public static String GetEPGURI(Site site, EPGVersion version, EPGDetailLevel detailLevel, DateTime date, Station station, EPGSegmentRange range)
		{
			return String.Format(UriFormat_EPGForAChannelAndDateAndRange, site.Id, version.Name, detailLevel.Name, date, station.Id, range.Start.Value, range.End.Value);
		}


		public static readonly RequestMethod GetAvailableEPG_Method = RequestMethods.GET;
		private const String UriFormat_AvailableEPG = "{0}/CheckAvailableEPG_{1}.xml";

		public static String GetAvailableEPGUri(Site site, EPGVersion version)
		{
			return String.Format(UriFormat_AvailableEPG, site.Id, version.Name);
		}
	}
}
