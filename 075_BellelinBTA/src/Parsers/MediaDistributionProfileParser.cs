/*
 * Parses a media distribution profile element into a T_MediaDistributionProfile that holds its
 * ExternalID text and its list of media type profiles. The list is built by the injected list
 * parser, which is required at construction and reused on each call. A null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class MediaDistributionProfileParser : ParserBase<XElement, T_MediaDistributionProfile>
    {
        #region Private member vars
        private readonly IParser<XElement, T_MediaTypeProfilesList> _MediaTypeProfilesListParser;
        #endregion

        #region Constructors
        public MediaDistributionProfileParser(IParser<XElement, T_MediaTypeProfilesList> mediaTypeProfilesListParser)
        {
            // A null list parser throws ArgumentNullException here rather than on the first
            // MediaTypeProfiles child.
            _MediaTypeProfilesListParser = mediaTypeProfilesListParser ?? throw new System.ArgumentNullException(nameof(mediaTypeProfilesListParser));
        }
        #endregion
        protected override T_MediaDistributionProfile Parse(XElement element)
        {
            T_MediaDistributionProfile result = null;

            if (element != null)
            {
                result = new T_MediaDistributionProfile();

                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "ExternalID":
                            {
                                var param = item.Value;
                                // ExternalID is copied as text, unchanged.
                                result.ExternalId = param;
                            }
                            break;

                        case "MediaTypeProfiles":
                            {
                                // The whole MediaTypeProfiles child is handed over. Without such a
                                // child, MediaTypeProfiles stays unset rather than holding an
                                // empty list.
                                var param = _MediaTypeProfilesListParser.Parse(item);
                                result.MediaTypeProfiles = param;
                            }
                            break;
                    }
                }

                foreach (var item in element.Attributes())
                {
                    switch (item.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
