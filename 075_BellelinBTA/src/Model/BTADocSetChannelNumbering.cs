using Selberio.Core;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// BTM doc Class to set Full/partial set of channels to display.
    /// EXAMPLE
    /// <SetChannelNumberingDoc>
    ///     <Channel nr="1" ref="CID_49983003" extref="CID_49983003"/>
    ///     <Channel nr="2" ref="CID_49983008" extref="CID_49983008"/>
    ///     <Channel nr="3" ref="CID_50687379" extref="CID_50687379"/>
    ///     <Channel nr="4" ref="CID_49982307" extref="CID_49982307"/>
    ///     <Channel nr="5" ref="CID_54421322" extref="CID_54421322"/>
    ///     <Channel nr="6" ref="CID_54405918" extref="CID_54405918"/>
    ///     <Channel nr="7" ref="CID_54407733" extref="CID_54407733"/>
    /// </SetChannelNumberingDoc>
    /// </summary>
    public class BTADocSetChannelNumbering : BaseBTADoc<BTADocSetChannelNumbering>
    {
        internal const string TypeName = "SetChannelNumberingDoc";
        internal const string PropertyChannel = "Channel";

        /// <summary>
        /// define method to set new channel numbers<Channel nr="1" ref="CID_49983003" extref="CID_49983003"/>
        /// </summary>
        public List<T_ChannelNumber> Channels;
        /// <summary>
        /// Only serialization is supported; this always throws.
        /// </summary>
        public override BTADocSetChannelNumbering Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A null Channels list is not guarded against, because Validate always passes; Select
        /// would throw ArgumentNullException on it.
        /// </summary>
        public override XDocument Serialize(BTADocSetChannelNumbering typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                xdocument = new XDocument(
                        new XElement(BaseBTADoc<BTADocSetChannelNumbering>.TypeName,
                        new XElement(TypeName,
                        typedObject.Channels.Select(c => new XElement(PropertyChannel,
                                new XAttribute("extref", c.ChannelExternalReference),
                                new XAttribute("ref", c.ChannelReference),
                                new XAttribute("nr", c.ChannelDisplayNumber)
                            )
                        )
                        )
                    )
                );
                }
            return xdocument;
        }

        public override bool Validate()
        {
            return true;
        }
    }
}
