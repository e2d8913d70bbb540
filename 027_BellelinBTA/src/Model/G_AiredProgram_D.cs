/*
 * Serializes a record holding a channel external ID and a program reference number to XML nodes,
 * and throws when either is null. Validate runs before any output is built. The object-typed
 * Serialize and Deserialize cast with as and forward to the typed overloads, so an argument of the
 * wrong type arrives there as null.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    public partial class G_AiredProgram_D : IValidatable, ISerializer<G_AiredProgram_D, IEnumerable<XNode>>
    {
        #region Constants

        public const string TypeName = "G_AiredProgram_D";
        public const string PropertyChannelExtId = "ChannelExtID";
        public const string PropertyProgRefNo = "ProgRefNo";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ChannelExtID")]
        public string ChannelExtId { get; set; }

        [DataMember(Name = "ProgRefNo")]
        public string ProgRefNo { get; set; }

        #endregion Public and overriden properties

        #region Deserialization

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion Deserialization

        #region Serialization

        public IEnumerable<XNode> Serialize(G_AiredProgram_D typedObject)
        {
            IEnumerable<XNode> rtn = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Only the two children of the TypeName wrapper are returned, ChannelExtID first
                // and ProgRefNo second. The wrapper element itself is not part of the result.
                rtn = new XElement(TypeName
                                   , new XElement(PropertyChannelExtId, typedObject.ChannelExtId)
                                   , new XElement(PropertyProgRefNo, typedObject.ProgRefNo)).Nodes();
            }

            return rtn;
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_AiredProgram_D);
        }

        public bool Validate()
        {
            // Both strings are required, so a single null field makes Serialize throw
            // InvalidOperationException.
            if (this.ChannelExtId == null)
            {
                return false;
            }

            if (this.ProgRefNo == null)
            {
                return false;
            }

            return true;
        }

        #endregion Serialization
    }
}
