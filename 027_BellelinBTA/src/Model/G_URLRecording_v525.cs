/*
 * Turns a recording selection into LINQ to XML nodes. Validate requires a non-null Recording whose
 * own Validate passes, and Serialize then wraps the Recording's serialized children in a new
 * Recording element. Deserialize throws NotSupportedException, so the type only converts from
 * object to XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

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
            return (this.Recording != null && this.Recording.Validate());
        }

        /// <summary>
        /// Returns null for null input. A Recording with UserRecordId 5 and no series episode gives
        /// one node, &lt;Recording&gt;&lt;UserRecordID&gt;5&lt;/UserRecordID&gt;&lt;/Recording&gt;.
        /// The outer G_URL_Recording_v525 element exists only so that Nodes() can be called on it,
        /// and it is not returned.
        /// </summary>
        public IEnumerable<XNode> Serialize(G_URLRecording_v525 typedObject)
        {
            IEnumerable<XNode> serialized = null;
            if (typedObject != null)
            {
                // Validation runs first, so Recording is known to be non-null before it is
                // dereferenced below.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                serialized = new XElement(TypeName,
                    new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording).Nodes())).Nodes();               
            }
            return serialized;
        }

        public G_URLRecording_v525 Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        #region ISerializer interface

        /// <summary>
        /// An object of any other type casts to null, so the call returns null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_URLRecording_v525);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion
    }
}
