/*
 * Identifies one aired program by channel external ID, program reference number and start time,
 * and turns it into XML child nodes. Validate gates Serialize. The untyped overloads cast their
 * argument and forward it to the typed ones, so the object can be used through the generic
 * serializer interface.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Selberio.Core;
using Selberio.Common.Logging;

namespace Bellelin.BTA.Model
{
    public partial class G_AiredProgram_A : IValidatable, ISerializer<G_AiredProgram_A, IEnumerable<XNode>>
    {
        public const string TypeName = "G_AiredProgram_A";

        public const string PropertyChannelExtId = "ChannelExtID";

        [DataMember(Name = PropertyChannelExtId)]
        public string ChannelExtId { get; set; }

        public const string PropertyProgramReferenceNumber = "ProgRefNo";

        [DataMember(Name = PropertyProgramReferenceNumber)]
        public string ProgramReferenceNumber { get; set; }

        public const string PropertyProgramStartTime = "ProgStartTime";

        [DataMember(Name = PropertyProgramStartTime)]
        public DateTime ProgramStartTime { get; set; }

        /// <summary>
        /// Only null counts as missing. For example, ChannelExtId "C1" with ProgramReferenceNumber
        /// null returns false. ProgramStartTime is not checked, so a default DateTime passes.
        /// </summary>
        public bool Validate()
        {
            if (ChannelExtId == null)
            {
                return false;
            }

            if (ProgramReferenceNumber == null)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Creates this typed object into wire format.
        /// </summary>
        /// <param name="typedObject"></param>
        /// <returns>the serialized wire formatted object.</returns>
        public IEnumerable<XNode> Serialize(G_AiredProgram_A typedObject)
        {
            // A null input yields null rather than an empty sequence.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    // Invalid objects throw instead of producing elements with missing content.
                    throw new InvalidOperationException("Validate failed.");
                }
                // The TypeName wrapper only collects the children: Nodes() returns them in the
                // order ChannelExtID, ProgRefNo, ProgStartTime. The start time is written as the
                // result of TotalMillisecondsSince1970Jan1st.
                return new XElement(TypeName,
                    new XElement(PropertyChannelExtId, typedObject.ChannelExtId),
                    new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber),
                    new XElement(PropertyProgramStartTime, typedObject.ProgramStartTime.TotalMillisecondsSince1970Jan1st())
                    ).Nodes();
            }
            else
            {
                return null;
            }
        }

        public object Serialize(object typedObject)
        {
            // An argument of any other type becomes null through as, and the typed overload then
            // returns null.
            return Serialize(typedObject as G_AiredProgram_A);
        }

        public object Deserialize(object serialized)
        {
            // This uses the same cast-and-forward pattern, so input that is not a node sequence
            // reaches the typed overload as null.
            return Deserialize(serialized as IEnumerable<XNode>);
        }
    }
}
