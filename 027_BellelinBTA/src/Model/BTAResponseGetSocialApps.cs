/*
 * Response model for a call that returns social apps. Construction takes a geo-locate parser for
 * the base class and a string-filtering parser for the app list. Parse runs the base parsing and
 * then fills Social from the root element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSocialApps : BaseBTAResponse
    {
        private const string PropertySocialApps = "SocialApps";


        /// <summary>
        /// Set once in the constructor and never null afterward, because of the check there.
        /// </summary>
        private IStringFilteringParser<XElement, T_SocialApps[]> _SocialAppsParser;

        [DataMember(Name = PropertySocialApps)]
        public T_SocialApps[] Social;


        public BTAResponseGetSocialApps()
            : this(ParserFactory.GeoLocateParser, ParserFactory.SocialAppsListParser)
        {
        }

        private BTAResponseGetSocialApps(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
                                   IStringFilteringParser<XElement, T_SocialApps[]> socialAppsParser) : base(geoLocateParser)
        {
            // A null parser throws ArgumentNullException at construction, so Parse never meets a
            // null parser.
            this._SocialAppsParser = socialAppsParser ?? throw new ArgumentNullException(nameof(socialAppsParser));
        }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Unlike the other responses, this parser takes the root and the element name rather
            // than a pre-selected child element.
            Social = _SocialAppsParser.Parse(document.Root, PropertySocialApps);
        }
    }
}
