/*
 * TV channel URL parameters, serialized as the child nodes of a G_URL_TVChannel element, which
 * amount to a single ChannelExtID element. The channel is valid only when the external id is
 * non-null. Deserialization throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;


namespace Bellelin.BTA.Model
{
    public class G_URLTVChannel : IValidatable, ISerializer<G_URLTVChannel, IEnumerable<XNode>>
    {
        public const string TypeName = "G_URL_TVChannel";
        public const string PropertyChannelExternalId = "ChannelExtID";

        [DataMember(Name = PropertyChannelExternalId)]
        public string ChannelExternalId { get; set; }

        public bool Validate()
        {
            if(ChannelExternalId == null)
                return false;

            return true;
        }

        public IEnumerable<XNode> Serialize(G_URLTVChannel typedObject)
        {
            // A null argument leaves this null, and null is returned.
            IEnumerable<XNode> result = null;

            if (typedObject != null)
            {
                // An item without a channel id throws InvalidOperationException.
                if (typedObject.Validate() == false)
                    throw new System.InvalidOperationException("Validate failed.");

                // Only the wrapper's child nodes are returned, so channel id C7 yields just
                // <ChannelExtID>C7</ChannelExtID>.
                result = new XElement(TypeName,
                    new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId)).Nodes();
            }

            return result;
        }

        public G_URLTVChannel Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Arguments of another type become null through as, and so serialize to null.
        /// </summary>
        public object Serialize(object typedObject) => Serialize(typedObject as G_URLTVChannel);
        public object Deserialize(object serialized) => Deserialize(serialized as IEnumerable<XNode>);

    }

}
