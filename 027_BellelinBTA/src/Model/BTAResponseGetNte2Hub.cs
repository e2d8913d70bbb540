using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

using Bellelin.BTA.Parsers;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Hub response that holds the swimlane rows and the access points, each read from its own
    /// child element of the root.
    /// </summary>
    public class BTAResponseGetNte2Hub : BaseBTAResponse
    {
        public const string PropertySwimlanes = "Swimlanes";
        public const string PropertyAccesspoints = "Accesspoints";

        // Swimlanes Description:
        // list of swimlanes
        [DataMember(Name = PropertySwimlanes)]
        public T_SwimlaneList Swimlanes { get; set; }

        // Accesspoints Description:
        // list of accesspoints
        [DataMember(Name = PropertyAccesspoints)]
        public T_AccesspointList Accesspoints { get; set; }

        private readonly IParser<XElement, T_SwimlaneList> _SwimlaneListParser;
        private readonly IParser<XElement, T_AccesspointList> _AccesspointListParser;
        /// <summary>
        /// The default constructor takes the parsers from ParserFactory. The protected constructor
        /// lets a subclass inject its own parsers.
        /// </summary>
        public BTAResponseGetNte2Hub()
            : this(
                  swimlaneListParser: ParserFactory.SwimlaneListParser,
                  accesspointListParser: ParserFactory.AccesspointListParser
                  )
        {
        }
        protected BTAResponseGetNte2Hub(
            IParser<XElement, T_SwimlaneList> swimlaneListParser,
            IParser<XElement, T_AccesspointList> accesspointListParser
            )
        {
            // Both parsers are required, so Parse never has to check for null.
            _SwimlaneListParser = swimlaneListParser ?? throw new ArgumentNullException(nameof(swimlaneListParser));
            _AccesspointListParser = accesspointListParser ?? throw new ArgumentNullException(nameof(accesspointListParser));
        }

        public override void Parse(XDocument document)
        {
            // The base response is parsed first, so the shared fields are filled before the lists
            // are read.
            base.Parse(document);
            // A missing root or a missing element passes null to the parser. What comes back then
            // depends on the parser.
            Swimlanes = _SwimlaneListParser.Parse(document.Root?.Element(PropertySwimlanes));
            Accesspoints = _AccesspointListParser.Parse(document.Root?.Element(PropertyAccesspoints));
        }
    }

    /// <summary>
    /// List of swimlanes. Each item is in an element named "Swimlane".
    /// </summary>
    public class T_SwimlaneList : List<T_SwimlaneDef>
    {
        public const string PropertyListItem = @"Swimlane";
    }
    /// <summary>
    /// Definition of one hub row: the query that fills it, optional start and end tiles, cache
    /// limits and display rules.
    /// </summary>
    public class T_SwimlaneDef
    {
        public const string PropertyName = "Name";
        public const string PropertyExternalID = "ExternalID";
        public const string PropertyDisplayNames = "DisplayNames";
        public const string PropertyItemQueryType = "ItemQueryType";
        public const string PropertyItemQueryName = "ItemQueryName";
        public const string PropertyItemQueryParameters = "ItemQueryParameters";
        public const string PropertyItemDisplayLimit = "ItemDisplayLimit";
        public const string PropertyStartTileName = "StartTileName";
        public const string PropertyStartTileParameters = "StartTileParameters";
        public const string PropertyEndTileName = "EndTileName";
        public const string PropertyEndTileParameters = "EndTileParameters";
        /// <summary>
        /// These two names start with a lower-case letter, unlike the rest. They must match the XML
        /// exactly.
        /// </summary>
        public const string PropertyMinClientCacheMinutes = "minClientCacheMinutes";
        public const string PropertyMaxClientCacheMinutes = "maxClientCacheMinutes";
        public const string PropertyOptInRequired = "OptInRequired";
        /// <summary>
        /// The XML name has an underscore: UI_language.
        /// </summary>
        public const string PropertyUiLanguage = "UI_language";
        public const string PropertyShowIfEmpty = "ShowIfEmpty";

        // Name Description:
        // logical name swimlane
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        // ExternalID Description:
        // Id
        [DataMember(Name = PropertyExternalID)]
        public string ExternalID { get; set; }

        // DisplayNames Description:
        // display name swimlane, could be multiple languages
        [DataMember(Name = PropertyDisplayNames)]
        public T_DisplayNames DisplayNames { get; set; }

        // ItemQueryType Description:
        // type of query
        [DataMember(Name = PropertyItemQueryType)]
        public T_QueryType ItemQueryType { get; set; }

        // ItemQueryName Description:
        // name query to be sent to DCS
        [DataMember(Name = PropertyItemQueryName)]
        public string ItemQueryName { get; set; }

        // ItemQueryParameters Description:
        // parameters name/value pairs for the item query
        [DataMember(Name = PropertyItemQueryParameters)]
        public T_QueryParameters ItemQueryParameters { get; set; }

        // ItemDisplayLimit Description:
        // hard maximum of items to be displayed in swimlanes
        [DataMember(Name = PropertyItemDisplayLimit)]
        public int ItemDisplayLimit { get; set; }

        // StartTileName Description:
        // (If defined, will display first tile)
        [DataMember(Name = PropertyStartTileName)]
        public string StartTileName { get; set; }

        // StartTileParameters Description:
        // Can be a reference to a user prefs (for customisation) or a static attribute
        [DataMember(Name = PropertyStartTileParameters)]
        public T_QueryParameters StartTileParameters { get; set; }

        // EndTileName Description:
        // (Ifdefined, will display last tile)
        [DataMember(Name = PropertyEndTileName)]
        public string EndTileName { get; set; }

        /// <summary>
        /// Parameters for the optional last tile, in the same form as StartTileParameters.
        /// </summary>
        [DataMember(Name = PropertyEndTileParameters)]
        public T_QueryParameters EndTileParameters { get; set; }

        // MinClientCacheMinutes Description:
        // Minimum cache time on client
        [DataMember(Name = PropertyMinClientCacheMinutes)]
        public int MinClientCacheMinutes { get; set; }

        // MaxClientCacheMinutes Description:
        // Maximum cache time on client
        [DataMember(Name = PropertyMaxClientCacheMinutes)]
        public int MaxClientCacheMinutes { get; set; }

        // OptInRequired Description:
        // Customer needs to consent to personalization before showing this swim lane
        [DataMember(Name = PropertyOptInRequired)]
        public bool OptInRequired { get; set; }

        // UiLanguage Description:
        // applicable UI language (ideally same as display language...
        [DataMember(Name = PropertyUiLanguage)]
        public string UiLanguage { get; set; }

        // ShowIfEmpty Description:
        // determines if a Swimlane will be shown to the customer when no items are populated in the swimlane
        [DataMember(Name = PropertyShowIfEmpty)]
        public bool ShowIfEmpty { get; set; }
    }
    /// <summary>
    /// Name and value parameters. Each item is in an element named "Param".
    /// </summary>
    public class T_QueryParameters : List<T_QueryParameter>
    {
        public const string PropertyListItem = @"Param";
    }
    /// <summary>
    /// One query parameter: its name, who supplies the value, and the token the client replaces.
    /// </summary>
    public class T_QueryParameter
    {
        public const string PropertyName = "Name";
        public const string PropertyResponsible = "Responsible";
        public const string PropertyValueToken = "ValueToken";
        public const string PropertyListSort = "ListSort";

        // Name Description:
        // parameter name
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        // Responsible Description:
        // who is responsible for determining the param value
        [DataMember(Name = PropertyResponsible)]
        public string Responsible { get; set; }

        // ValueToken Description:
        // token name for client to replace
        [DataMember(Name = PropertyValueToken)]
        public string ValueToken { get; set; }

        // ListSort Description:
        // authorative sorting order of items displayed
        [DataMember(Name = PropertyListSort)]
        public int ListSort { get; set; }
    }
    /// <summary>
    /// List of access points. Each item is in an element named "Accesspoint".
    /// </summary>
    public class T_AccesspointList : List<T_Accesspoint>
    {
        public const string PropertyListItem = @"Accesspoint";
    }
    /// <summary>
    /// One hub entry point. Only passion points carry swimlane references.
    /// </summary>
    public class T_Accesspoint
    {
        public const string PropertyName = "Name";
        public const string PropertyExternalID = "ExternalID";
        public const string PropertyAccesspointType = "AccesspointType";
        public const string PropertyListSort = "ListSort";
        public const string PropertyDisplayNames = "DisplayNames";
        /// <summary>
        /// These two names start with a lower-case letter, unlike the others in this class.
        /// </summary>
        public const string PropertyApPosters = "apPosters";
        public const string PropertyApSwimLanes = "apSwimLanes";

        // Name Description:
        // logical name of the accesspoint
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        // ExternalID Description:
        // Id 
        [DataMember(Name = PropertyExternalID)]
        public string ExternalID { get; set; }

        // AccesspointType Description:
        // Entry or Passion point
        [DataMember(Name = PropertyAccesspointType)]
        public T_AccesspointType AccesspointType { get; set; }

        // ListSort Description:
        // authorative sort order ... we guarantee all ListSorts will be unique
        [DataMember(Name = PropertyListSort)]
        public int ListSort { get; set; }

        // DisplayNames Description:
        // names to display to the user
        [DataMember(Name = PropertyDisplayNames)]
        public T_DisplayNames DisplayNames { get; set; }

        // ApPosters Description:
        // applicable poster for each supplied language
        [DataMember(Name = PropertyApPosters)]
        public T_LanguagePosters ApPosters { get; set; }

        // ApSwimLanes Description:
        // for passion points only... referenced swimlanes by ID
        [DataMember(Name = PropertyApSwimLanes)]
        public T_SwimlaneRefs ApSwimLanes { get; set; }
    }
}
