namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    using Selberio.Core;

    using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents a G_URL_CheckWatch_CUTV.
    /// </summary>
    public class G_URL_CheckWatch_CUTV : IValidatable, ISerializer<G_URL_CheckWatch_CUTV, IEnumerable<XNode>>
    {
        #region Constants and Fields

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "G_URL_CheckWatch_CUTV";

        /// <summary>
        /// The ProgramReferenceNumber.
        /// </summary>
        internal const string PropertyProgramReferenceNumber = "ProgRefNo";

        /// <summary>
        /// The StartTime.
        /// </summary>
        internal const string PropertyStartTime = "StartTime";

        /// <summary>
        /// The ChannelExternalId.
        /// </summary>
        internal const string PropertyChannelExternalId = "ChannelExtID";

        /// <summary>
        /// The ScheduleTrailId.
        /// </summary>
        internal const string PropertySchTrailId = "SchTrailID";

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets or sets ProgramReferenceNumber.
        /// </summary>
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets StartTime.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets ChannelExternalId.
        /// </summary>
        public string ChannelExternalId { get; set; }

        /// <summary>
        /// Gets or sets ScheduleTrailId.
        /// </summary>
        public long ScheduleTrailId { get; set; }

        #endregion


        #region Public Methods

        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public virtual bool Validate()
        {
            // StartTime must be later than DateTime.MinValue, which rejects a default-constructed
            // value; ScheduleTrailId is not checked, so 0 is sent.
            return this.ProgramReferenceNumber != null && this.ChannelExternalId != null && this.StartTime > DateTime.MinValue;
        }

        /// <summary>
        /// Serialize. Returns null if doc is null.
        /// </summary>
        public IEnumerable<XNode> Serialize(G_URL_CheckWatch_CUTV typedObject)
        {
            // Stays null for a null input, which the caller's XElement then ignores.
            IEnumerable<XNode> nodes = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

                // Builds a wrapper element only to return its child nodes, so the
                // G_URL_CheckWatch_CUTV name itself is not emitted; the four fields land directly
                // inside the parent.
                nodes = new XElement(TypeName,
                    new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber),
                    new XElement(PropertyStartTime, typedObject.StartTime.TotalMillisecondsSince1970Jan1st()),
                    new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId),
                    new XElement(PropertySchTrailId, typedObject.ScheduleTrailId)).Nodes();
            }

            return nodes;
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public G_URL_CheckWatch_CUTV Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Non-generic bridge; a mismatched type becomes null and yields null nodes.
        /// </summary>
        public object Serialize(object typedObject) => this.Serialize(typedObject as G_URL_CheckWatch_CUTV);
        /// <summary>
        /// Deserialize through the non-generic path always throws.
        /// </summary>
        public object Deserialize(object serialized) => throw new NotImplementedException();
    }
}
