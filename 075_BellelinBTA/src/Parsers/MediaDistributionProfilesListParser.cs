/*
 * Builds a T_MediaDistributionProfilesList from each direct MediaDistributionProfile child, parsed
 * in document order by the injected profile parser. Other children and attributes are not used,
 * and a null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class MediaDistributionProfilesListParser : ParserBase<XElement, T_MediaDistributionProfilesList>
    {
        #region Private member vars
        private readonly IParser<XElement, T_MediaDistributionProfile> _MediaDistributionProfileParser;
        #endregion

        #region Constructors
        public MediaDistributionProfilesListParser(IParser<XElement, T_MediaDistributionProfile> mediaDistributionProfileParser)
        {
            _MediaDistributionProfileParser = mediaDistributionProfileParser ?? throw new System.ArgumentNullException(nameof(mediaDistributionProfileParser));
        }
        #endregion
        protected override T_MediaDistributionProfilesList Parse(XElement element)
        {
            T_MediaDistributionProfilesList result = null;

            if (element != null)
            {

                // The list is created empty and then filled with AddRange, so an element without
                // profiles gives an empty list.
                result = new T_MediaDistributionProfilesList();
                // ToList runs the profile parser on every child before AddRange, so if any profile
                // throws, none are added and the exception leaves the method.
                result.AddRange(element.Elements("MediaDistributionProfile").Select(e => _MediaDistributionProfileParser.Parse(e)).ToList());
                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "MediaDistributionProfile":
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
