/*
 * Movie-item URL parameters, serialized as the child nodes of a G_URL_MovieItem element: a
 * VoDExtID element followed by a Trailer flag. Only the external id is needed for validity.
 * Deserialization throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;


namespace Bellelin.BTA.Model
{
    public class G_URLMovieItem : IValidatable, ISerializer<G_URLMovieItem, IEnumerable<XNode>>
    {
        public const string TypeName = "G_URL_MovieItem";
        public const string PropertyExternalVODId = "VoDExtID";
        public const string PropertyIsTrailerAvailable = "Trailer";

        [DataMember(Name = PropertyExternalVODId)]
        public string ExternalVODId { get; set; }
        [DataMember(Name = PropertyIsTrailerAvailable)]
        public bool IsTrailerAvailable { get; set; }


        public bool Validate()
        {
            if(ExternalVODId == null)
                return false;

            return true;
        }

        public IEnumerable<XNode> Serialize(G_URLMovieItem typedObject)
        {
            // A null argument returns null instead of throwing.
            IEnumerable<XNode> result = null;

            if (typedObject != null)
            {
                // An invalid item throws InvalidOperationException rather than producing partial
                // XML.
                if (typedObject.Validate() == false)
                    throw new System.InvalidOperationException("Validate failed.");

                // Only the inner nodes are returned, so the wrapper element is dropped. For
                // example, id X1 without a trailer gives
                // <VoDExtID>X1</VoDExtID><Trailer>false</Trailer>.
                result = new XElement(TypeName,
                    new XElement(PropertyExternalVODId, typedObject.ExternalVODId),
                    new XElement(PropertyIsTrailerAvailable, typedObject.IsTrailerAvailable)).Nodes();
            }

            return result;
        }

        public G_URLMovieItem Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Arguments of another type become null through as, so Serialize then returns null.
        /// </summary>
        public object Serialize(object typedObject) => Serialize(typedObject as G_URLMovieItem);
        public object Deserialize(object serialized) => Deserialize(serialized as IEnumerable<XNode>);
    }
}
