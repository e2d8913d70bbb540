/*
 * Builds a G_RecoTitle from an XML element by scanning its direct children and handing each
 * recognized reference child to an injected parser for that kind of reference. The four reference
 * parsers arrive through the constructor and stay fixed afterwards. Children with other names are
 * ignored. A null element yields null rather than an empty object.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class G_RecoTitleParser : ParserBase<XElement, G_RecoTitle>
    {
        #region MEMBERS       
        private readonly IParser<XElement, T_App_ref> _T_App_refParser;

        private readonly IParser<XElement, T_Movie_ref> _T_Movie_refParser;

        private readonly IParser<XElement, T_Program_ref> _T_Program_refParser;

        private readonly IParser<XElement, T_PVR_ref> _T_PVR_refParser;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Each dependency is checked eagerly, so a missing parser fails at wiring time with
        /// ArgumentNullException instead of later inside Parse.
        /// </summary>
        public G_RecoTitleParser(
            IParser<XElement, T_App_ref> t_App_refParser,
            IParser<XElement, T_Movie_ref> t_Movie_refParser,
            IParser<XElement, T_Program_ref> t_Program_refParser,
            IParser<XElement, T_PVR_ref> t_PVR_refParser
        )
        {
            this._T_App_refParser = t_App_refParser ?? throw new ArgumentNullException(nameof(t_App_refParser));

            this._T_Movie_refParser = t_Movie_refParser ?? throw new ArgumentNullException(nameof(t_Movie_refParser));

            this._T_Program_refParser = t_Program_refParser ?? throw new ArgumentNullException(nameof(t_Program_refParser));

            this._T_PVR_refParser = t_PVR_refParser ?? throw new ArgumentNullException(nameof(t_PVR_refParser));
        }
        #endregion 

        #region Methods
        protected override G_RecoTitle Parse(XElement element)
        {
            G_RecoTitle result = null;

            if (element != null)
            {
                result = new G_RecoTitle();

                // Only direct children are examined, in document order. If a reference name
                // appears twice, the later child overwrites the earlier one, and an absent child
                // leaves its property unset. Different reference kinds can all be set on the same
                // result.
                foreach (XElement item in element.Elements())
                {
                    // Name.ToString() gives the bare local name only for elements without a
                    // namespace. A namespaced child renders as "{uri}Name" and matches no case, so
                    // it is skipped. Matching is also case-sensitive.
                    switch (item.Name.ToString())
                    {
                        case "AppRef":
                            result.AppRef = this._T_App_refParser.Parse(item);
                            break;
                        case "MovieRef":
                            result.MovieRef = this._T_Movie_refParser.Parse(item);
                            break;
                        case "ProgramRef":
                            result.ProgramRef = this._T_Program_refParser.Parse(item);
                            break;
                        case "PVRRef":
                            result.PVRRef = this._T_PVR_refParser.Parse(item);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
        #endregion
    }
}
