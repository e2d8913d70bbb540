/*
 * Builds a T_Favourites2 from an XML element. Each direct ChannelRef child goes to the injected
 * T_Channel_ref parser, and the results are added in document order. The total and count
 * attributes fill two integer properties. A null element gives null. A bad number in either
 * attribute throws and fails the whole parse.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class Favourites2Parser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_Favourites2>
    {
        private IParser<XElement, Bellelin.BTA.Model.T_Channel_ref> _ChannelRefParser;


        public Favourites2Parser(IParser<XElement, Bellelin.BTA.Model.T_Channel_ref> channelRefParser)
        {
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
        }





        public T_Favourites2 Parse(XElement element)
        {
            Bellelin.BTA.Model.T_Favourites2 tFavourites2_tmp = null;
            if (element != null)
            {
                tFavourites2_tmp = new T_Favourites2();

                // The collection holds one parsed entry per ChannelRef child. A missing child
                // parser was already rejected in the constructor.
                tFavourites2_tmp.AddRange(element.Elements("ChannelRef").Select(e => _ChannelRefParser.Parse(e)));

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "ChannelRef":
                            break;
                    }

                }

                foreach (var attr in element.Attributes())
                {
                    string attrName = attr.Name.ToString();

                    switch (attrName)
                    {

                        case "total":
                            // int.Parse uses the current culture: total="12" gives 12. Text that
                            // is not an integer throws FormatException, and a value outside the
                            // Int32 range throws OverflowException.
                            tFavourites2_tmp.Total = int.Parse(attr.Value);
                            break;

                        case "count":
                            // The server's count goes into CountByServer, not into the collection.
                            // It may therefore differ from the number of ChannelRef entries parsed
                            // above. When the attribute is absent, the property is not assigned
                            // here.
                            tFavourites2_tmp.CountByServer = int.Parse(attr.Value);
                            break;

                    }

                }

            }
            return tFavourites2_tmp;
        }
    }
}
