/*
 * Parses a server-list response: after the base class parses the common part, the root's
 * ServerList child goes to one parser and the result is kept in ServerList.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetServerList : BaseBTAResponse
    {
        #region Constants
        public const string PropertyServerList = "ServerList";
        #endregion

        #region Attributes
        /// <summary>
        /// The factory default in the initializer covers the obsolete document constructor, which
        /// sets no parser itself.
        /// </summary>
        private readonly IParser<XElement, T_ServerList> _serverListParser = ParserFactory.ServerListParser;
        #endregion

        #region Properties
        /// <summary>
        /// Gives subclasses read-only access to the parser; Parse itself uses the field.
        /// </summary>
        protected IParser<XElement, T_ServerList> ServerListParser { get { return _serverListParser; } }

        [DataMember(Name = PropertyServerList)]
        public T_ServerList ServerList { get; private set; }
        #endregion

        #region Constructors
        public BTAResponseGetServerList() : this(ParserFactory.GeoLocateParser, ParserFactory.ServerListParser)
        { }

        public BTAResponseGetServerList(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_ServerList> serverListParser) : base(geoLocateParser)
        {
            _serverListParser = serverListParser ?? throw new ArgumentNullException(nameof(serverListParser));
        }

        [Obsolete("2018/09/29: ")]
        public BTAResponseGetServerList(XDocument document) : base(document)
        { }
        #endregion

        #region Methods
        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Root is dereferenced directly, so a document without a root element throws
            // NullReferenceException; a missing ServerList child is passed on as null.
            this.ServerList = _serverListParser.Parse(document.Root.Element(PropertyServerList));
        }
        #endregion
    }
}
