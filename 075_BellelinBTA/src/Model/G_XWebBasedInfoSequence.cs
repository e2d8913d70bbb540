using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a G_X-WebBasedInfoSequence block.
    /// </summary>
    public partial class G_XWebBasedInfoSequence : 
        IValidatable, 
        ISerializer<G_XWebBasedInfoSequence, IEnumerable<XNode>>
    {
        /// <summary>
        /// Wrapper element name; only its child nodes are returned.
        /// </summary>
        internal const string TypeName = "G_X-WebBasedInfoSequence";

        /// <summary>
        /// XML element name for the user agent.
        /// </summary>
        internal const string PropertyUserAgent = "UserAgentString";

        /// <summary>
        /// Gets or sets the user agent string.
        /// </summary>
        public string UserAgent { get; set; }

        #region IValidatable

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>True if <see cref="UserAgent"/> is not null.</returns>
        public bool Validate()
        {
            // An empty user agent passes validation; only null is rejected.
            return this.UserAgent != null;
        }

        #endregion
        
        #region Serialize/Deserialize

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(G_XWebBasedInfoSequence typedObject)
        {
            // A null input returns null.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Always writes exactly one UserAgentString element.
                return new XElement(TypeName,
                    new XElement(PropertyUserAgent, typedObject.UserAgent))
                    .Nodes();
            }

            return null;
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public object Serialize(object typedObject)
        {
            // Any argument of another type becomes null and yields null.
            return this.Serialize(typedObject as G_XWebBasedInfoSequence);
        }

        /// <summary>
        /// Deserializes the specified serialized value.
        /// </summary>
        /// <param name="serialized">The serialized value.</param>
        /// <returns>The typed object deserialized from the XML stream.</returns>
        public object Deserialize(object serialized)
        {
            // A non-matching argument is passed on as null.
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion
    }
}
