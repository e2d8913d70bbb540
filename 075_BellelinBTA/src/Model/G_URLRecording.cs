/*
 * Recording URL parameters, serialized as child nodes: one Recording element holding the nodes of
 * the element that the recording selection serializes itself to. Valid only when a recording is
 * set and validates. Deserialization throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;


namespace Bellelin.BTA.Model
{
    public class G_URLRecording : IValidatable, ISerializer<G_URLRecording, IEnumerable<XNode>>
    {
        public const string TypeName = "G_URL_Recording";
        public const string PropertyRecording = "Recording";

        [DataMember(Name = PropertyRecording)]
        public T_RecordingSelect Recording { get; set; }

        public bool Validate()
        {
            if(Recording == null || Recording.Validate() == false)
                return false;
            
            return true;
        }

        public IEnumerable<XNode> Serialize(G_URLRecording typedObject)
        {
            // A null argument leaves this null, and null is returned.
            IEnumerable<XNode> result = null;

            if (typedObject != null)
            {
                // Validation runs before the recording is dereferenced, so a missing recording
                // raises InvalidOperationException rather than a null reference.
                if (typedObject.Validate() == false)
                    throw new System.InvalidOperationException("Validate failed.");

                // The selection serializes itself and only its child nodes go under Recording. The
                // final Nodes call discards the outer G_URL_Recording element.
                result = new XElement(TypeName,
                    new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording).Nodes())).Nodes();
            }

            return result;
        }

        public G_URLRecording Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Arguments of another type become null through as, and so serialize to null.
        /// </summary>
        public object Serialize(object typedObject) => Serialize(typedObject as G_URLRecording);
        public object Deserialize(object serialized) => Deserialize(serialized as IEnumerable<XNode>);

    }

}
