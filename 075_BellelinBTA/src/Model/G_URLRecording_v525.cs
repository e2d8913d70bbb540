/*
 * The same shape as the plain recording parameters, but built on T_RecordingSelect_v525. The
 * output is the child nodes of G_URL_Recording_v525, one Recording element holding the selection's
 * serialized child nodes. Deserialization throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;


namespace Bellelin.BTA.Model
{
    public class G_URLRecording_v525 : IValidatable, ISerializer<G_URLRecording_v525, IEnumerable<XNode>>
    {
        public const string TypeName = "G_URL_Recording_v525";
        public const string PropertyRecording = "Recording";

        [DataMember(Name = PropertyRecording)]
        public T_RecordingSelect_v525 Recording { get; set; }

        public bool Validate()
        {
            if(Recording == null || Recording.Validate() == false)
                return false;
            
            return true;
        }

        public IEnumerable<XNode> Serialize(G_URLRecording_v525 typedObject)
        {
            // A null argument leaves this null, and null is returned.
            IEnumerable<XNode> result = null;

            if (typedObject != null)
            {
                // Validation runs before the recording is dereferenced, so a missing or invalid
                // selection raises InvalidOperationException.
                if (typedObject.Validate() == false)
                    throw new System.InvalidOperationException("Validate failed.");

                // The selection's own element is unwrapped to its nodes under Recording. The outer
                // G_URL_Recording_v525 element is discarded by the final Nodes call.
                result = new XElement(TypeName,
                    new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording).Nodes())).Nodes();
            }

            return result;
        }

        public G_URLRecording_v525 Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Arguments of another type become null through as, and so serialize to null.
        /// </summary>
        public object Serialize(object typedObject) => Serialize(typedObject as G_URLRecording_v525);
        public object Deserialize(object serialized) => Deserialize(serialized as IEnumerable<XNode>);

    }

}
