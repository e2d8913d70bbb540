/*
 * Reads a server list response. After the base class parses the shared parts, the parser set at
 * construction reads the ServerList child of the root.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetServerList : BaseBTAResponse
    {
        internal const string PropertyServerList = "ServerList";

        private readonly IParser<XElement, T_ServerList> _ServerListParser;

        #region Constructors

        public BTAResponseGetServerList() : this(ParserFactory.ServerListParser) {  }

        /// <summary>
        /// This constructor is public, so any caller can pass its own parser. A null parser throws
        /// ArgumentNullException.
        /// </summary>
        public BTAResponseGetServerList(IParser<XElement, T_ServerList> serverListParser)
        {
            _ServerListParser = serverListParser ?? throw new ArgumentNullException(nameof(serverListParser));
        }

        #endregion Constructors

        public T_ServerList ServerList { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            ServerList = _ServerListParser.Parse(document.Root.Element(PropertyServerList));
        }
    }
}
