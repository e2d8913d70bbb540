/*
 * Builds an XML request listing channel numbers: Serialize validates the argument, then writes one
 * Channel element per entry of Channels inside a SetChannelNumberingDoc element under the
 * base-named root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocSetChannelNumbering : BaseBTADoc<BTADocSetChannelNumbering>
    {
        public override BTADocSetChannelNumbering Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        public const string TypeName = "SetChannelNumberingDoc";

		[DataMember(Name = PropertyChannel)]
		public List<T_ChannelNumber> Channels;

		public const string PropertyChannel = "Channel";

        /// <summary>
        /// Returns null for a null argument; Channels must not be null, since Select on a null list
        /// throws ArgumentNullException, while an empty list gives an empty SetChannelNumberingDoc.
        /// </summary>
        public override XDocument Serialize(BTADocSetChannelNumbering typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                xdocument = new XDocument
                    (
                        new XElement(BaseBTADoc<BTADocSetChannelNumbering>.TypeName,
                            new XElement(TypeName,
                                typedObject.Channels.Select(c => new XElement(PropertyChannel,
                            new XAttribute("extref", c.ChannelExternalReference),new XAttribute("ref", c.ChannelReference),new XAttribute("nr", c.ChannelDisplayNumber)))))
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
