/*
 * Parses a channel-numbering deletion response. It passes the root's ChannelDisplayList child to
 * an injected channel display list parser, which defaults to the factory's instance, and stores
 * the result in a publicly settable property.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseDeleteChannelNumbering : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyChannelDisplayList = "ChannelDisplayList";


        #endregion

        #region Fields

        private readonly IParser<XElement, T_ChannelDisplayList> _ChannelDisplayListParser;

        #endregion

        #region Constructor

        public BTAResponseDeleteChannelNumbering()
            : this(ParserFactory.ChannelDisplayListParser)
        {
        }

        /// <summary>
        /// Protected so subclasses can substitute the parser. A null argument throws
        /// ArgumentNullException naming channelDisplayListParser.
        /// </summary>
        protected BTAResponseDeleteChannelNumbering(IParser<XElement, T_ChannelDisplayList> channelDisplayListParser)
        {
            this._ChannelDisplayListParser = channelDisplayListParser ?? throw new ArgumentNullException(nameof(channelDisplayListParser));
        }

        #endregion

        #region Properties 

        public T_ChannelDisplayList ChannelDisplayList { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is null-conditional, so a document without a root passes null to the parser
            // instead of throwing here. A root that lacks a ChannelDisplayList child does the
            // same.
            this.ChannelDisplayList = this._ChannelDisplayListParser.Parse(document.Root?.Element(PropertyChannelDisplayList));
        }

        #endregion

    }

}
