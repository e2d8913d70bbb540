namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    using Selberio.Core;

    using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents a G_URL_CscRecording.
    /// </summary>
    public class G_URL_CSCRecording : IValidatable, ISerializer<G_URL_CSCRecording, IEnumerable<XNode>>
    {
        #region Constants and Fields

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "G_URL_CscRecording";

        /// <summary>
        /// The Recording.
        /// </summary>
        internal const string PropertyRecording = "Recording";
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets or sets Recording.
        /// </summary>
        public T_CSCRecordingSelect Recording { get; set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public bool Validate()
        {
            // Comparing with true turns a null Recording into false instead of throwing.
            return this.Recording?.Validate() == true;
        }

        /// <summary>
        /// Serialize. Returns null if doc is null.
        /// </summary>
        public IEnumerable<XNode> Serialize(G_URL_CSCRecording typedObject)
        {
            // Remains null for a null input.
            IEnumerable<XNode> nodes = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

                // Only the wrapper's child nodes are returned, so the caller receives a Recording
                // element without the G_URL_CscRecording name.
                nodes = new XElement(TypeName, new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording))).Nodes();
            }

            return nodes;
        }
        /// <summary>
        /// Reserved.
        /// </summary>
        public G_URL_CSCRecording Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Non-generic bridge; a mismatched type becomes null and yields null.
        /// </summary>
        public object Serialize(object typedObject) => this.Serialize(typedObject as G_URL_CSCRecording);
        public object Deserialize(object serialized) => this.Deserialize(serialized as IEnumerable<XNode>);
    }
}
