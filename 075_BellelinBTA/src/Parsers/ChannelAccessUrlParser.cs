/*
 * Maps a channel-stream element to a T_ChannelAccessUrl. Its ChannelURL child is handed to the
 * access-URL parser, which decides between multicast and unicast from that child's own children,
 * and its MTPID attribute is copied as text. A null element gives null.
 */
using System;

using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelAccessUrlParser : ParserBase<XElement, Model.T_ChannelAccessUrl>
    {

        private readonly IParser<XElement, Model.T_AccessUrl> _AccessUrlParser;

        public ChannelAccessUrlParser(IParser<XElement, Model.T_AccessUrl> accessUrlParser)
        {
            if (accessUrlParser == null)
                throw new ArgumentNullException("accessUrlParser");
            _AccessUrlParser = accessUrlParser;

        }

        protected override Model.T_ChannelAccessUrl Parse(XElement element)
        {
            Model.T_ChannelAccessUrl instance = null;
            if (element != null)
            {
                instance = new Model.T_ChannelAccessUrl();
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "ChannelURL":
                            // The child element, not the outer one, is passed on. If ChannelURL
                            // repeats, the last one wins.
                            instance.ChannelUrl = _AccessUrlParser.Parse(e);
                            break;
                    }
                }

                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                        case "MTPID":
                            // MTPID is kept as a string with no numeric parsing, so any text is
                            // accepted.
                            instance.MtpId = a.Value;
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
