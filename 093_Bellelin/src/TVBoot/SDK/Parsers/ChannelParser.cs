/*
 * Builds a Channel from its element. It takes the Id child's text and parses every child of
 * StreamResources through the injected stream resource parser. Other children are ignored, and a
 * null element gives null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ChannelParser
          : ParserBase<XElement, Channel>
    {
        private const string CHANNEL_ID = "Id";

        private const string CHANNEL_STREAMRESOURCES = "StreamResources";
        private readonly IParser<XElement, StreamResource> _StreamResourceParser;

        public ChannelParser(IParser<XElement, StreamResource> streamResourceParser)
        {
           
            _StreamResourceParser = streamResourceParser ?? throw new ArgumentNullException("streamResourceParser");
        }


        protected override Channel Parse(XElement input)
        {
            
            Channel result = null;
            if (input != null)
            {
                result = new Channel();
                var elements = input.Elements();
                foreach (var el in elements)
                {
                    switch (el.Name.ToString())
                    {
                        case CHANNEL_ID:
                        {

                            result.Id = el.Value;
                         break;

                        } 
                        case CHANNEL_STREAMRESOURCES :
                        {

                            // Every child of StreamResources goes to the item parser whatever its
                            // name, and the List constructor runs the Select at once. An empty
                            // StreamResources gives an empty list, and a second one replaces the
                            // first.
                            result.StreamResources = new List<StreamResource>(el.Elements().Select(s=> _StreamResourceParser.Parse(s)));
                         break;

                        }
 
                    }
                }
            }
            return result;
        }
    }


}
