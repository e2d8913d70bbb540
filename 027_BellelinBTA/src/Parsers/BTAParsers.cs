/*
 * Converts XML elements into the BTA model objects. Each parser takes one XElement and returns
 * null when it is null. Otherwise it builds a new object and walks the element's direct children,
 * and for some types its attributes, matching each by its exact name. Simple values are copied or
 * parsed from text, and nested elements are handed to parsers injected through the constructor.
 * The list parsers gather every child with one fixed name through an item parser. Together they
 * form a tree: AccesspointList uses Accesspoint, which uses DisplayNames, LanguagePosters (then
 * LanguagePoster) and SwimlaneRefs (then SwimlaneRef), while SwimlaneDef uses DisplayNames and
 * QueryParameters.
 */
#pragma warning disable 1591
#pragma warning disable 1587

namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;

    #region Parsers

    public class SwimlaneDefParser : BTAParserBase, IParser<XElement, T_SwimlaneDef>
    {
        private IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        /// <summary>
        /// One parser instance is reused for three different elements: ItemQueryParameters,
        /// StartTileParameters and EndTileParameters.
        /// </summary>
        private IParser<XElement, T_QueryParameters> _QueryParametersParsers;

        public SwimlaneDefParser(
            IParser<XElement, T_DisplayNames> displayNamesParser,
            IParser<XElement, T_QueryParameters> queryParametersParsers
            )
        {
            // Null sub-parsers are rejected here, so Parse can call them without a null check.
            this._DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
            this._QueryParametersParsers = queryParametersParsers ?? throw new ArgumentNullException(nameof(queryParametersParsers));
        }

        /// <summary>
        /// Explicit interface implementation, so this method can only be called through an
        /// IParser&lt;XElement, T_SwimlaneDef&gt; reference, not through a SwimlaneDefParser
        /// variable.
        /// </summary>
        T_SwimlaneDef IParser<XElement, T_SwimlaneDef>.Parse(XElement element)
        {
            T_SwimlaneDef _object = null;

            if (!(element is null))
            {
                _object = new T_SwimlaneDef();

                // Only direct children are visited. A name that matches no case is skipped without
                // error, and if a name repeats, the later element overwrites the earlier value.
                foreach (var e in element.Elements())
                {
                    // XName.ToString returns "{namespace}local" for namespaced elements, so only
                    // elements without a namespace can match the cases below.
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                        case "Name":
                            // XElement.Value joins the text of all descendant text nodes, so a
                            // child with nested markup yields its combined text.
                            _object.Name = e.Value;
                            break;
                        case "ExternalID":
                            _object.ExternalID = e.Value;
                            break;
                        case "DisplayNames":
                            _object.DisplayNames = this._DisplayNamesParser.Parse(e);
                            break;
                        case "ItemQueryType":
                            // The first enumeration value whose Name equals the text exactly
                            // (case-sensitive) is used. Text that matches no value leaves the
                            // property null rather than throwing.
                            _object.ItemQueryType = T_QueryType.Values.FirstOrDefault(f => f.Name == e.Value);
                            break;
                        case "ItemQueryName":
                            _object.ItemQueryName = e.Value;
                            break;
                        case "ItemQueryParameters":
                            _object.ItemQueryParameters = this._QueryParametersParsers.Parse(e);
                            break;
                        case "ItemDisplayLimit":
                            // int.Parse throws FormatException on empty or non-numeric text and
                            // OverflowException above Int32 range, so one bad value aborts the
                            // whole parse. For example, "25" gives 25.
                            _object.ItemDisplayLimit = int.Parse(e.Value);
                            break;
                        case "StartTileName":
                            _object.StartTileName = e.Value;
                            break;
                        case "StartTileParameters":
                            _object.StartTileParameters = this._QueryParametersParsers.Parse(e);
                            break;
                        case "EndTileName":
                            _object.EndTileName = e.Value;
                            break;
                        case "EndTileParameters":
                            _object.EndTileParameters = this._QueryParametersParsers.Parse(e);
                            break;
                        // These two case labels start with a lowercase letter, and matching is
                        // case-sensitive, so "MinClientCacheMinutes" would be ignored.
                        case "minClientCacheMinutes":
                            _object.MinClientCacheMinutes = int.Parse(e.Value);
                            break;
                        case "maxClientCacheMinutes":
                            _object.MaxClientCacheMinutes = int.Parse(e.Value);
                            break;
                        case "OptInRequired":
                            // bool.Parse accepts "true"/"false" in any letter case, with
                            // whitespace around them, but throws FormatException on "1" or "0".
                            _object.OptInRequired = bool.Parse(e.Value);
                            break;
                        case "UI_language":
                            _object.UiLanguage = e.Value;
                            break;
                        case "ShowIfEmpty":
                            _object.ShowIfEmpty = bool.Parse(e.Value);
                            break;
                    }


                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                    }
                }
            }

            return _object;
        }
    }

    public class AccesspointListParser : BTAParserBase, IParser<XElement, T_AccesspointList>
    {
        private IParser<XElement, T_Accesspoint> _AccesspointParser;

        public AccesspointListParser(
            IParser<XElement, T_Accesspoint> accesspointParser
            )
        {
            // The item parser is required, because every "Accesspoint" child is handed to it.
            this._AccesspointParser = accesspointParser ?? throw new ArgumentNullException(nameof(accesspointParser));
        }

        T_AccesspointList IParser<XElement, T_AccesspointList>.Parse(XElement element)
        {
            T_AccesspointList _object = null;

            if (!(element is null))
            {
                _object = new T_AccesspointList();
                // Every direct child named "Accesspoint" is parsed in document order and added. An
                // element with no such children gives an empty list, not null.
                _object.AddRange(element.Elements("Accesspoint").Select(e => this._AccesspointParser.Parse(e)));

                foreach (var e in element.Elements())
                {
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                        case "Accesspoint":
                            break;
                    }


                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                    }
                }
            }

            return _object;
        }
    }

    public class AccesspointParser : BTAParserBase, IParser<XElement, T_Accesspoint>
    {
        private IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        private IParser<XElement, T_LanguagePosters> _LanguagePostersParser;
        private IParser<XElement, T_SwimlaneRefs> _SwimlaneRefsParser;

        public AccesspointParser(
            IParser<XElement, T_DisplayNames> displayNamesParser,
            IParser<XElement, T_LanguagePosters> languagePostersParser,
            IParser<XElement, T_SwimlaneRefs> swimlaneRefsParser
            )
        {
            this._DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
            this._LanguagePostersParser = languagePostersParser ?? throw new ArgumentNullException(nameof(languagePostersParser));
            this._SwimlaneRefsParser = swimlaneRefsParser ?? throw new ArgumentNullException(nameof(swimlaneRefsParser));
        }

        T_Accesspoint IParser<XElement, T_Accesspoint>.Parse(XElement element)
        {
            T_Accesspoint _object = null;

            if (!(element is null))
            {
                // A new object is created for every non-null element, so an element with no known
                // children still yields an object whose properties keep their defaults.
                _object = new T_Accesspoint();

                foreach (var e in element.Elements())
                {
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                        case "Name":
                            _object.Name = e.Value;
                            break;
                        case "ExternalID":
                            _object.ExternalID = e.Value;
                            break;
                        case "AccesspointType":
                            // As with the query type, unrecognised text leaves AccesspointType
                            // null.
                            _object.AccesspointType = T_AccesspointType.Values.FirstOrDefault(f => f.Name == e.Value);
                            break;
                        case "ListSort":
                            // Here ListSort is parsed as an integer and throws on text that is not
                            // a number, unlike the ListSort attribute in SwimlaneRefParser, which
                            // is kept as a string.
                            _object.ListSort = Int32.Parse(e.Value);
                            break;
                        case "DisplayNames":
                            _object.DisplayNames = this._DisplayNamesParser.Parse(e);
                            break;
                        case "apPosters":
                            // The "apPosters" child goes to the language-posters list parser,
                            // which reads its "Poster" children.
                            _object.ApPosters = this._LanguagePostersParser.Parse(e);
                            break;
                        case "apSwimLanes":
                            // The child element is "apSwimLanes" with a capital L, while its items
                            // are "apSwimlane". Both spellings have to match exactly.
                            _object.ApSwimLanes = this._SwimlaneRefsParser.Parse(e);
                            break;
                    }


                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                    }
                }
            }

            return _object;
        }
    }

    public class LanguagePostersParser : BTAParserBase, IParser<XElement, T_LanguagePosters>
    {
        private IParser<XElement, T_LanguagePoster> _LanguagePosterParser;

        public LanguagePostersParser(
            IParser<XElement, T_LanguagePoster> languagePosterParser
            )
        {
            // The poster item parser is required because each "Poster" child is passed to it.
            this._LanguagePosterParser = languagePosterParser ?? throw new ArgumentNullException(nameof(languagePosterParser));
        }

        T_LanguagePosters IParser<XElement, T_LanguagePosters>.Parse(XElement element)
        {
            T_LanguagePosters _object = null;

            if (!(element is null))
            {
                _object = new T_LanguagePosters();
                // Only direct "Poster" children are collected. Other children are ignored, and an
                // empty element gives an empty list.
                _object.AddRange(element.Elements("Poster").Select(e => this._LanguagePosterParser.Parse(e)));

                foreach (var e in element.Elements())
                {
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                        case "Poster":
                            break;
                    }


                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                    }
                }
            }

            return _object;
        }
    }

    public class LanguagePosterParser : BTAParserBase, IParser<XElement, T_LanguagePoster>
    {
        T_LanguagePoster IParser<XElement, T_LanguagePoster>.Parse(XElement element)
        {
            T_LanguagePoster _object = null;

            if (!(element is null))
            {
                // A poster is read only from its attributes. Its child elements are walked but
                // none of them sets a value.
                _object = new T_LanguagePoster();

                foreach (var e in element.Elements())
                {
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                    }
                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                        // Attribute names are matched case-sensitively. A missing attribute leaves
                        // the property at its default, which is null for a string.
                        case "name":
                            _object.Name = a.Value;
                            break;
                        case "language":
                            _object.Language = a.Value;
                            break;
                    }
                }
            }

            return _object;
        }
    }

    public class SwimlaneRefsParser : BTAParserBase, IParser<XElement, T_SwimlaneRefs>
    {
        private IParser<XElement, T_SwimlaneRef> _SwimlaneRefParser;

        public SwimlaneRefsParser(
            IParser<XElement, T_SwimlaneRef> swimlaneRefParser
            )
        {
            // The reference item parser is required because each "apSwimlane" child is passed to
            // it.
            this._SwimlaneRefParser = swimlaneRefParser ?? throw new ArgumentNullException(nameof(swimlaneRefParser));
        }

        T_SwimlaneRefs IParser<XElement, T_SwimlaneRefs>.Parse(XElement element)
        {
            T_SwimlaneRefs _object = null;

            if (!(element is null))
            {
                _object = new T_SwimlaneRefs();
                // Each direct "apSwimlane" child becomes one reference, in document order. The
                // list is empty when there are none.
                _object.AddRange(element.Elements("apSwimlane").Select(e => this._SwimlaneRefParser.Parse(e)));

                foreach (var e in element.Elements())
                {
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                        case "apSwimlane":
                            break;
                    }


                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                    }
                }
            }

            return _object;
        }
    }

    public class SwimlaneRefParser : BTAParserBase, IParser<XElement, T_SwimlaneRef>
    {
        T_SwimlaneRef IParser<XElement, T_SwimlaneRef>.Parse(XElement element)
        {
            T_SwimlaneRef _object = null;

            if (!(element is null))
            {
                // As with posters, a swimlane reference takes its values only from attributes.
                _object = new T_SwimlaneRef();

                foreach (var e in element.Elements())
                {
                    var elementName = e.Name.ToString();
                    switch (elementName)
                    {
                    }
                }
                foreach (var a in element.Attributes())
                {
                    var attributeName = a.Name.ToString();
                    switch (attributeName)
                    {
                        case "ListSort":
                            // ListSort is stored as the raw attribute text with no numeric check,
                            // so sorting by it would compare strings unless it is parsed later.
                            _object.ListSort = a.Value;
                            break;
                        case "ref":
                            // The "ref" attribute text is copied as is, and resolving it to a
                            // swimlane definition is not done in this parser.
                            _object.Ref = a.Value;
                            break;
                    }
                }
            }

            return _object;
        }
    }



    #endregion Parsers
}
