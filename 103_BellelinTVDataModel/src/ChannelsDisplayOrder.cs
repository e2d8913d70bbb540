/*
 * Pairs a language with an ordered list of channel identifiers; instances can only be built inside
 * this assembly, and outside code cannot reassign either property.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public class ChannelsDisplayOrder
    {
        private Language _Language;
        private List<String> _ChannelIds;

        internal ChannelsDisplayOrder(Language language, List<String> channelIds)
        {
            _Language = language;
            // The list is stored, not copied.
            _ChannelIds = channelIds;
        }

        public Language Language
        {
            get { return _Language; }
            private set { _Language = value; }
        }

        public List<String> ChannelIds
        {
            get { return _ChannelIds; }
            private set { _ChannelIds = value; }
        }
    }

    
}
