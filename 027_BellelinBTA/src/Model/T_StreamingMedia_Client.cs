/*
 * Describes streaming-media request items and turns them into XML. T_WebAccess_ref writes itself
 * as a list of attributes. Each G_URL class checks Validate, builds a temporary element named
 * after its type and returns only that element's child nodes, so the caller chooses the enclosing
 * element. Every Serialize returns null for a null argument, and the G_URL classes throw
 * InvalidOperationException when the argument fails validation.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    /// <summary>
    /// A data-only record: a name, start and expiry times and an external ID, each tagged with its
    /// wire name.
    /// </summary>
    public class T_WebAccessItem
    {
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// DateTime is not nullable, so an unset time holds DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "StartTime")]
        public DateTime StartTime { get; set; }

        [DataMember(Name = "ExpireTime")]
        public DateTime ExpireTime { get; set; }

        [DataMember(Name = "ExternalID")]
        public string Externalid { get; set; }

        public const string PropertyName = "Name";
        public const string PropertyStartTime = "StartTime";
        public const string PropertyExpireTime = "ExpireTime";
        public const string PropertyExternalId = "ExternalID";
    }

    /// <summary>
    /// Validate accepts the reference when at least one of Ref and ExtRef is set, and Serialize
    /// emits them as XML attributes rather than elements.
    /// </summary>
    public class T_WebAccess_ref : IValidatable, ISerializer<T_WebAccess_ref, List<XAttribute>>
    {
        [DataMember(Name = "ref")]
        public string Ref { get; set; }

        [DataMember(Name = "extref")]
        public string ExtRef { get; set; }

        public const string PropertyRef = "ref";
        public const string PropertyExtRef = "extref";

        public bool Validate()
        {
            // Either field alone is enough; the check fails only when both are null.
            return this.Ref != null || this.ExtRef != null;
        }

        /// <summary>
        /// Returns null for null or invalid input, otherwise one or two attributes with ref before
        /// extref; for example, Ref "12" with ExtRef null gives a single ref="12" attribute.
        /// </summary>
        public List<XAttribute> Serialize(T_WebAccess_ref typedObject)
        {
            List<XAttribute> list1 = null;
            // The null check, validation and attribute values all use the argument, typedObject.
            if (((typedObject != null) && typedObject.Validate()))
            {
                list1 = new List<XAttribute>();
                if (typedObject.Ref != null)
                {
                    list1.Add(new XAttribute(PropertyRef, typedObject.Ref));
                }
                if (typedObject.ExtRef != null)
                {
                    list1.Add(new XAttribute(PropertyExtRef, typedObject.ExtRef));
                }
            }
            return list1;
        }

        public object Serialize(object typedObject)
        {
            // Any other type becomes null through the as cast, so the result is null.
            return this.Serialize(typedObject as T_WebAccess_ref);
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }

        public T_WebAccess_ref Deserialize(List<XAttribute> serialized)
        {
            throw new NotImplementedException();
        }
    }

    public class G_URLCscRecording : IValidatable, ISerializer<G_URLCscRecording, IEnumerable<XNode>>
    {
        /// <summary>
        /// The DataMember uses the PropertyRecording constant, so the data member name and the
        /// written element name are the same string.
        /// </summary>
        [DataMember(Name = PropertyRecording)]
        public T_CscRecordingSelect Recording { get; set; }

        public bool Validate()
        {
            // A null Recording makes flag1 null, and GetValueOrDefault turns that into false.
            bool? flag1 = this.Recording?.Validate();
            return flag1.GetValueOrDefault();
        }

        public IEnumerable<XNode> Serialize(G_URLCscRecording typedObject)
        {
            IEnumerable<XNode> enumerable1 = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    // The check runs on the argument, not on this instance, and throws instead of
                    // returning null, so a null result means only a null argument.
                    throw new InvalidOperationException("Validate failed.");
                }
                // The result of Recording.Serialize goes unchanged into a Recording element, and
                // Nodes() drops the G_URL_CscRecording wrapper, leaving a one-element sequence.
                // Because these nodes still have the wrapper as parent, adding them to another
                // element makes copies.
                enumerable1 = new XElement((XName)"G_URL_CscRecording", new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording))).Nodes();
            }
            return enumerable1;
        }

        public G_URLCscRecording Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            // A non-matching argument becomes null and yields null rather than an exception.
            return this.Serialize(typedObject as G_URLCscRecording);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        public const string TypeName = "G_URL_CscRecording";
        public const string PropertyRecording = "Recording";
    }


    /// <summary>
    /// Validate requires every property, and Serialize writes all three, so none of the output
    /// elements is optional.
    /// </summary>
    public class G_URL_CUTV : IValidatable, ISerializer<G_URL_CUTV, IEnumerable<XNode>>
    {
        [DataMember(Name = "ChannelExtID")]
        public string ChannelExternalId { get; set; }

        [DataMember(Name = "ProgRefNo")]
        public string ProgramReferenceNumber { get; set; }

        [DataMember(Name = "StartTime")]
        public DateTime StartTime { get; set; }

        public bool Validate()
        {
            if ((this.ProgramReferenceNumber == null) || (this.ChannelExternalId == null))
            {
                return false;
            }
            // An unset DateTime equals MinValue, so this rejects a missing start time.
            if (this.StartTime <= DateTime.MinValue)
            {
                return false;
            }
            return true;
        }

        public IEnumerable<XNode> Serialize(G_URL_CUTV typedObject)
        {
            IEnumerable<XNode> enumerable1 = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                XName name1 = "G_URL_CUTV";
                // StartTime is written as the number returned by
                // TotalMillisecondsSince1970Jan1st() instead of as XML date text, and the element
                // order is ProgRefNo, StartTime, ChannelExtID, not the property order.
                object[] objArray1 = new object[] { new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber), new XElement(PropertyStartTime, typedObject.StartTime.TotalMillisecondsSince1970Jan1st()), new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId) };
                // Nodes() returns the three child elements without the G_URL_CUTV wrapper.
                enumerable1 = new XElement((XName)name1, objArray1).Nodes();
            }
            return enumerable1;
        }

        public G_URL_CUTV Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_URL_CUTV);
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }

        public const string TypeName = "G_URL_CUTV";
        public const string PropertyProgramReferenceNumber = "ProgRefNo";
        public const string PropertyStartTime = "StartTime";
        public const string PropertyChannelExternalId = "ChannelExtID";
    }

    /// <summary>
    /// Only ExternalVODId is required; IsTrailerAvailable is always written and is false when never
    /// set.
    /// </summary>
    public class G_URLMovieItem : IValidatable, ISerializer<G_URLMovieItem, IEnumerable<XNode>>
    {
        [DataMember(Name = "VoDExtID")]
        public string ExternalVODId { get; set; }

        [DataMember(Name = "Trailer")]
        public bool IsTrailerAvailable { get; set; }

        public bool Validate()
        {
            if (ExternalVODId == null) return false;
            return true;
        }

        public IEnumerable<XNode> Serialize(G_URLMovieItem typedObject)
        {
            IEnumerable<XNode> result = null;
            if (typedObject != null) {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // The bool becomes "true" or "false" text; with ExternalVODId "m1" and
                // IsTrailerAvailable false the sequence is
                // <VoDExtID>m1</VoDExtID><Trailer>false</Trailer>.
                result = new XElement(TypeName
                                      , new XElement(PropertyExternalVODId, typedObject.ExternalVODId)
                                      , new XElement(PropertyIsTrailerAvailable, typedObject.IsTrailerAvailable)
                                      ).Nodes();
            }
            return result;
        }

        public G_URLMovieItem Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_URLMovieItem);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        public const string TypeName = "G_URL_MovieItem";
        public const string PropertyExternalVODId = "VoDExtID";
        public const string PropertyIsTrailerAvailable = "Trailer";
    }

    public class G_URLRecording : IValidatable, ISerializer<G_URLRecording, IEnumerable<XNode>>
    {
        /// <summary>
        /// The DataMember uses the PropertyRecording constant, keeping the member name and the
        /// element name identical.
        /// </summary>
        [DataMember(Name = PropertyRecording)]
        public T_RecordingSelect Recording { get; set; }


        public bool Validate()
        {
            // A null Recording short-circuits before Recording.Validate is called, so the check
            // does not dereference null.
            return Recording != null && Recording.Validate();
        }

        public IEnumerable<XNode> Serialize(G_URLRecording typedObject)
        {
            IEnumerable<XNode> result = null;
            if (typedObject != null) {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // Unlike G_URLCscRecording, this takes the child nodes of Recording.Serialize's
                // result and copies them under a new Recording element, so that result's own outer
                // element is dropped.
                result = new XElement(TypeName, new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording).Nodes())).Nodes();
            }
            return result;
        }

        public G_URLRecording Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }        

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_URLRecording);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        public const string TypeName = "G_URL_Recording";
        public const string PropertyRecording = "Recording";
    }

    /// <summary>
    /// Valid only when ChannelExternalId is set.
    /// </summary>
    public class G_URLTVChannel : IValidatable, ISerializer<G_URLTVChannel, IEnumerable<XNode>>
    {
        [DataMember(Name = "ChannelExtID")]
        public string ChannelExternalId { get; set; }

        public bool Validate()
        {
            if (ChannelExternalId == null) return false;
            return true;
        }

        public IEnumerable<XNode> Serialize(G_URLTVChannel typedObject)
        {
            IEnumerable<XNode> result = null;
            if (typedObject != null) {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // For ChannelExternalId "7" the result is the one-element sequence
                // <ChannelExtID>7</ChannelExtID>.
                result = new XElement(TypeName
                                      , new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId)
                                      ).Nodes();
            }
            return result;
        }

        public G_URLTVChannel Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_URLTVChannel);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        public const string TypeName = "G_URL_TVChannel";
        public const string PropertyChannelExternalId = "ChannelExtID";
    }

}
