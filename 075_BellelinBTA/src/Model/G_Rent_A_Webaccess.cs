using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Business Transaction Activation class to rent a web access.
    /// </summary>
    public class G_Rent_A_Webaccess : Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_Rent_A_Webaccess, IEnumerable<XNode>>
    {
        /// <summary>
        /// Defines the type name.
        /// </summary>
        public const string TypeName = "G_Rent_A_Webaccess";
        /// <summary>
        /// Defines the name of the property <see cref="AppExternalId"/>.
        /// </summary>
        public const string PropertyAppExternalId = "AppExtID";
        /// <summary>
        /// Defines the name of the property <see cref="WebAccessExternalId"/>.
        /// </summary>
        public const string PropertyWebAccessExternalId = "WebaccessExtID";

        /// <summary>
        /// Gets or sets the application external id.
        /// </summary>
        [DataMember(Name = "AppExtID")]
        public string AppExternalId { get; set; }

        /// <summary>
        /// Gets or sets the web access external id.
        /// </summary>
        [DataMember(Name = "WebaccessExtID")]
        public string WebAccessExternalId { get; set; }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized object.</param>
        /// <returns>The object deserialized.</returns>
        public G_Rent_A_Webaccess Deserialize(IEnumerable<XNode> serialized)
        {
            // Only serialization is supported.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Deserializes the object.
        /// </summary>
        /// <param name="serialized">The serialized object.</param>
        /// <returns>The object deserialized.</returns>
        public object Deserialize(object serialized)
        {
            // A non-matching type becomes null before it is forwarded.
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The object to be serialized</param>
        /// <returns>The object serialized.</returns>
        public IEnumerable<XNode> Serialize(G_Rent_A_Webaccess typedObject)
        {
            // The values come from this instance and the argument is not read. Only the child
            // nodes are returned, without the G_Rent_A_Webaccess wrapper, so the caller supplies
            // the enclosing element. A null id leaves out its element.
            return new XElement(TypeName,
                this.AppExternalId != null ? new XElement(PropertyAppExternalId, this.AppExternalId) : null,
                this.WebAccessExternalId != null ? new XElement(PropertyWebAccessExternalId, this.WebAccessExternalId) : null
                ).Nodes();
        }

        /// <summary>
        /// Serializes the object.
        /// </summary>
        /// <param name="typedObject">The object to be serialized.</param>
        /// <returns>The object serialized.</returns>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_Rent_A_Webaccess);
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true, if valid, false otherwise.</returns>
        public bool Validate()
        {
            // It is enough for either id to be set. Both may be set at once.
            if ((this.AppExternalId != null) || (this.WebAccessExternalId != null))
            {
                return true;
            }

            return false;
        }
    }
}
