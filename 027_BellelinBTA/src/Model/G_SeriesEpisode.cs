/*
 * Describes one series episode by user series id and program reference number, and turns it into
 * XML nodes through the Selberio.Core ISerializer interface. Validate decides whether
 * serialization produces anything. The untyped overloads cast and forward to the typed ones.
 */
using Selberio.Core;   
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{ 
    public class G_SeriesEpisode : IValidatable,
                                   ISerializer<G_SeriesEpisode, IEnumerable<XNode>>
    {
        public const string TypeName = "G_SeriesEpisode";

        public const string PropertyUserSeriesId = "UserSeriesID";
        public const string PropertyProgramReferenceNumber = "ProgRefNo";

        [DataMember(Name=PropertyUserSeriesId)]
        public int UserSeriesId { get; set; }

        [DataMember(Name = PropertyProgramReferenceNumber)]
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Only ProgramReferenceNumber is checked: any non-null string, even an empty one, passes.
        /// UserSeriesId is never inspected, so 0 is accepted.
        /// </summary>
        public bool Validate()
        {
            if (this.ProgramReferenceNumber != null)
                return true;

            return false;
        }

        public IEnumerable<XNode> Serialize(G_SeriesEpisode typedObject)
        {
            IEnumerable<XNode> rv = null;

            // Works on the argument, not on this instance, and returns null for a null or invalid
            // argument.
            if (typedObject != null && typedObject.Validate())
            {
                // The TypeName element only wraps the children. Nodes() yields UserSeriesID and
                // then ProgRefNo, so the caller gets the two elements without the G_SeriesEpisode
                // wrapper.
                rv = new XElement(TypeName,
                        new XElement(PropertyUserSeriesId, typedObject.UserSeriesId.ToString()),
                        new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber)).Nodes();
            }

            return rv;
        }

        public G_SeriesEpisode Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as cast turns an argument of any other type into null, so the typed overload then
        /// returns null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_SeriesEpisode);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
    }
}
