/*
 * Reads a server list from a TM info response. Base parsing runs first, then the root's ServerList
 * child goes through the server-list parser, and the result is exposed read-only.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetTMInfo : BaseBTAResponse
    {
        internal const string PropertyServerList = "ServerList";

        private readonly IParser<XElement, T_ServerList> _ServerListParser;

        public BTAResponseGetTMInfo()
            :this(ParserFactory.ServerListParser)
        { }

        public BTAResponseGetTMInfo(IParser<XElement, T_ServerList> serverListParser)
        {
            _ServerListParser = serverListParser ?? throw new ArgumentNullException(nameof(serverListParser));
        }

        /// <summary>
        /// The setter is private, so here only Parse assigns it. Being virtual, subclasses can
        /// override the getter.
        /// </summary>
        public virtual T_ServerList ServerList { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            ServerList = _ServerListParser.Parse(document.Root.Element(PropertyServerList));


        }
    }
}
