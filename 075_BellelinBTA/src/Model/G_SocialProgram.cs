/*
 * Supplies a program reference as XML content for a containing element. Serialize builds a
 * temporary G_SocialProgram element holding ProgRefNo and, when set, ChannelRef, then hands back
 * only that element's children, so the caller's own element receives them directly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	[Obsolete("2018/11/14 - Deprecated in v5.2.2")]
	public class G_SocialProgram: IValidatable, ISerializer<G_SocialProgram, IEnumerable<XNode>>
	{
        internal const string TypeName = "G_SocialProgram";
        internal const string PropertyProgRefNumber = "ProgRefNo";
        internal const string PropertyChannelRef = "ChannelRef";
        
		[Optional]
		public string ProgRefNumber { get; set; }

		[Optional]
        public T_Channel_ref ChannelRef { get; set; }

        public bool Validate()
		{
			// Passes when at least one of the two references is set; with both null, Serialize
			// returns null.
			return ProgRefNumber != null || ChannelRef != null;
		}

        public IEnumerable<XNode> Serialize(G_SocialProgram typedObject)
        {
            if(typedObject == null || !Validate())
            {
                return null;
            }

            // ProgRefNo is written even when ProgRefNumber is null, as an empty element.
            // ChannelRef is left out when null, because XElement ignores null content.
            var result = new XElement(TypeName,
                                            new XElement(PropertyProgRefNumber, ProgRefNumber),
                                            ChannelRef != null ? new XElement(PropertyChannelRef, ChannelRef.Serialize(ChannelRef)) : null
                                     );
                
            // Only the children are returned, so the wrapper never reaches the output. A Checkin
            // parent, for example, gets Checkin/ProgRefNo rather than
            // Checkin/G_SocialProgram/ProgRefNo.
            return result.Nodes();
        }

        public object Serialize(object typedObject)
        {
            throw new NotImplementedException();
        }

        public G_SocialProgram Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }
	}

}
