/*
 * Turns an aired-program record into XML nodes. The record holds a schedule trail ID and a channel
 * external ID. Serialization first calls Validate and throws InvalidOperationException when it
 * fails. The object-typed Serialize and Deserialize cast with as and forward to the typed
 * overloads, so an argument of another type reaches them as null.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    public partial class G_AiredProgram_B : IValidatable, ISerializer<G_AiredProgram_B, IEnumerable<XNode>>
    {
        #region Constants

        public const string TypeName = "G_AiredProgram_B";
        public const string PropertySchTrailId = "SchTrailID";
        public const string PropertyChannelExtId = "ChannelExtID";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ChannelExtID")]
        public string ChannelExtId { get; set; }

        [DataMember(Name = "SchTrailID")]
        public long SchTrailId { get; set; }

        #endregion Public and overriden properties

        #region Public and overriden methods

        public bool Validate()
        {
            // Only ChannelExtId is checked. SchTrailId is a long, so it always has a value, zero
            // included.
            if (this.ChannelExtId == null)
            {
                return false;
            }

            return true;
        }

        #endregion Public and overriden methods

        #region Serialization

        public IEnumerable<XNode> Serialize(G_AiredProgram_B typedObject)
        {
            IEnumerable<XNode> rtn = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The TypeName element only wraps the children, and Nodes() returns just its two
                // child elements. SchTrailId 5 with ChannelExtId "X" gives
                // <SchTrailID>5</SchTrailID> then <ChannelExtID>X</ChannelExtID>, with no outer
                // element.
                rtn = new XElement(TypeName
                                   , new XElement(PropertySchTrailId, typedObject.SchTrailId)
                                   , new XElement(PropertyChannelExtId, typedObject.ChannelExtId)).Nodes();
            }

            return rtn;
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_AiredProgram_B);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion Serialization
    }
}
