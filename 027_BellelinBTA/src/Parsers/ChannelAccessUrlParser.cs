/*
 * Reads a T_ChannelAccessUrl: the ChannelURL child is delegated to the injected access-URL parser,
 * and the MTPID attribute is stored as text. The delegate must be supplied at construction, and a
 * null element yields null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelAccessUrlParser : BTAParserBase, IParser<XElement, T_ChannelAccessUrl>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards, because a null argument throws
        /// ArgumentNullException there.
        /// </summary>
        private IParser<XElement, T_AccessUrl> _AccessUrlParser;

        public ChannelAccessUrlParser(IParser<XElement, T_AccessUrl> accessUrlParser)
        {
            _AccessUrlParser = accessUrlParser ?? throw new ArgumentNullException("accessUrlParser");
        }

        public T_ChannelAccessUrl Parse(XElement element)
        {
            T_ChannelAccessUrl t_ChannelAccessUrl = null;

            if (element != null)
            {
                t_ChannelAccessUrl = new T_ChannelAccessUrl();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ChannelURL":
                            // When there are several ChannelURL children, each one overwrites the
                            // previous result, so only the last is kept.
                            t_ChannelAccessUrl.ChannelUrl = _AccessUrlParser.Parse(e);
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "MTPID":
                            // The attribute value is stored as raw text; a missing MTPID leaves
                            // MtpId at its default.
                            t_ChannelAccessUrl.MtpId = a.Value;
                            break;
                    }
                }
            }

            return t_ChannelAccessUrl;
        }
    }
}
