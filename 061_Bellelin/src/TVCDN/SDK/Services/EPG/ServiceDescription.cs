/*
 * Holds the fixed request details for the EPG endpoints: the HTTP methods, the XML content type,
 * and the templates for relative resource paths. Each GetEPGURI overload fills one template with
 * the site id, the version and detail-level names, and the date, optionally followed by a station
 * id and an hour range. The result is a relative path that callers resolve against a base URI.
 */
using Bellelin.Core.HTTP1_1;
using System;
using System.Net.Mime;
using TVCDN = Bellelin.TVCDN.SDK;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Services.EPG
{
    internal static class ServiceDescription
    {
        public const String ContentTypeXml = MediaTypeNames.Text.Xml;
        public static readonly RequestMethod GetEPG_Method = RequestMethods.GET;
        public static readonly RequestMethod GetAvailableEPG_Method = RequestMethods.GET;

        /// <summary>
        /// Only the calendar date of the DateTime is written, so its time part and Kind have no
        /// effect on the path. String.Format is called without a format provider, so the current
        /// culture is used for formatting.
        /// </summary>
        private const String UriFormat_EPGForADate = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}.xml";
        private const String UriFormat_EPGForAChannelAndDate = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}_{4}.xml";
        /// <summary>
        /// The 00 format pads range bounds to two digits, so a range from 6 to 12 is written as
        /// "06-12".
        /// </summary>
        private const String UriFormat_EPGForADateAndRange = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}_{4:00}-{5:00}.xml";
        private const String UriFormat_EPGForAChannelAndDateAndRange = "{0}/PIPEDSCHEDULE_{1}_detailLevelEPG-{2}_{3:yyyy-MM-dd}_{4}_{5:00}-{6:00}.xml";
        /// <summary>
        /// Takes only the site and version; there is no date in this path.
        /// </summary>
        private const String UriFormat_AvailableEPG = "{0}/CheckAvailableEPG_{1}.xml";

        public static String GetEPGURI(Model.Site site, Model.EPGVersion version, Model.EPGDetailLevel detailLevel, DateTime date)
        {
            String result = String.Format(UriFormat_EPGForADate, site.Id, version.Name, detailLevel.Name, date);
            return result;
        }

        public static String GetEPGURI(Model.Site site, Model.EPGVersion version, Model.EPGDetailLevel detailLevel, DateTime date, Model.Station station)
        { 
            String result = String.Format(UriFormat_EPGForAChannelAndDate, site.Id, version.Name, detailLevel.Name, date, station.Id);
            return result;
        }
        
        public static String GetEPGURI(Model.Site site, Model.EPGVersion version, Model.EPGDetailLevel detailLevel, DateTime date, Model.EPGSegmentRange range)
        {
            // Start and End are read through Value, and both bounds are written into the path.
            String result = String.Format(UriFormat_EPGForADateAndRange, site.Id, version.Name, detailLevel.Name, date, range.Start.Value, range.End.Value);
            return result;
        }

        public static String GetEPGURI(Model.Site site, Model.EPGVersion version, Model.EPGDetailLevel detailLevel, DateTime date, Model.Station station, Model.EPGSegmentRange range)
        {
            // The station id comes before the range, matching the order of the placeholders in its
            // template.
            String result = String.Format(UriFormat_EPGForAChannelAndDateAndRange, site.Id, version.Name, detailLevel.Name, date, station.Id, range.Start.Value, range.End.Value);
            return result;
        }

        public static String GetAvailableEPGUri(Model.Site site, Model.EPGVersion version)
        {
            String result = String.Format(UriFormat_AvailableEPG, site.Id, version.Name);
            return result;
        }
    }
}
