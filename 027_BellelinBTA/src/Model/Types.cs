/*
 * Builds request documents for the BTA model as LINQ to XML trees. Each document class checks its
 * own fields in Validate(), and Serialize calls Validate() and throws InvalidOperationException if
 * it fails. When validation passes, Serialize wraps the class's own element in an outer element
 * named by BaseBTADoc's TypeName. Nested parts such as recording selectors, key/value pairs and
 * URL groups are serialized by their own Serialize(self) calls and placed inside the parent
 * element. Optional values use LINQ to XML's rule that null content is skipped, so an unset value
 * simply leaves its element out. Every Deserialize here throws NotSupportedException, so these
 * types only write XML and never read it.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using Selberio.Core;
    using Bellelin.BTA.Model.BTATypes;
    using Bellelin.BTA.Model.BTATypes.BTATypesDefinitions;
    using Bellelin.BTA.Model.BTATypes.BTATypesCommon;

    /// <summary>
    /// Selector for one recording, made from program reference, start time and channel, with
    /// optional user record and series ids. Unlike the document classes it is an element-level
    /// part: Serialize returns an XElement rather than a wrapped XDocument, and Serialize never
    /// calls Validate itself.
    /// </summary>
    public class T_CscRecordingSelect : IValidatable, ISerializer<T_CscRecordingSelect, XElement>, ISerializer
    {
        public const string TypeName = "T_CscRecordingSelect";
        /// <summary>
        /// Constants hold the exact XML element names, including their casing, and are shared by
        /// the DataMember attributes and by Serialize so both use the same spelling.
        /// </summary>
        public const string PropertyProgramReferenceNumber = "ProgRefNo";
        public const string PropertyStartTime = "StartTime";
        public const string PropertyChannelExternalId = "ChannelExtID";
        public const string PropertyUserRecordId = "UserRecordID";
        public const string PropertyUserSeriesId = "UserSeriesID";

        /// <summary>
        /// Nullable so that "not set" can be told apart from 0; Serialize omits the element when
        /// the value is null.
        /// </summary>
        [DataMember(Name = PropertyUserSeriesId)]
        public int? UserSeriesId { get; set; }

        [DataMember(Name = PropertyUserRecordId)]
        public int? UserRecordId { get; set; }

        [DataMember(Name = PropertyChannelExternalId)]
        public string ChannelExternalId { get; set; }

        [DataMember(Name = PropertyStartTime)]
        public DateTime StartTime { get; set; }          // Datetime as serialized: milliseconds since 1970-01-01 00:00:00.0

        [DataMember(Name = PropertyProgramReferenceNumber)]
        public string ProgramReferenceNumber { get; set; }        // Required

        /// <summary>
        /// Rejects a selector missing any of its three identifying values; the user record and
        /// series ids are not checked because they are optional.
        /// </summary>
        public bool Validate()
        {
            if (this.ProgramReferenceNumber == null) return false;
            // DateTime.MinValue is the default for an unassigned DateTime, so this catches a
            // StartTime that was never set.
            if (this.StartTime == DateTime.MinValue) return false;
            if (this.ChannelExternalId == null) return false;
            return true;
        }

        /// <summary>
        /// Child order is fixed: ProgRefNo, StartTime, ChannelExtID, then the optional ids. For
        /// example, with UserRecordId 7 and UserSeriesId null, the result has four children and no
        /// UserSeriesID element.
        /// </summary>
        public XElement Serialize(T_CscRecordingSelect typedObject)
        {
            // The conditional null branches work because XElement ignores null content items; an
            // id with no value adds nothing to the element.
            return new XElement(TypeName,
                new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber),
                new XElement(PropertyStartTime, typedObject.StartTime.TotalMillisecondsSince1970Jan1st()),
                new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId),
                typedObject.UserRecordId == null ? null :
                new XElement(PropertyUserRecordId, typedObject.UserRecordId),
                typedObject.UserSeriesId == null ? null :
                new XElement(PropertyUserSeriesId, typedObject.UserSeriesId));
        }

        public T_CscRecordingSelect Deserialize(XElement serialized)
        {
            // Reading this type from XML is not supported; any call throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Untyped bridge for ISerializer: an argument that is not a T_CscRecordingSelect becomes
        /// null through the "as" cast before the typed overload runs.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_CscRecordingSelect);
        }

        /// <summary>
        /// Forwards to the typed overload, which throws NotSupportedException whatever the input.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }

    /// <summary>
    /// Document that carries only a unique id string under the CSCUniqueID element.
    /// </summary>
    public class BTADocCscStopWatch : BaseBTADoc<BTADocCscStopWatch>
    {
        public const string TypeName = "CscStopWatchDoc";
        public const string PropertyUniqueId = "CSCUniqueID";

        [DataMember(Name = PropertyUniqueId)]
        public string UniqueId { get; set; }

        public override bool Validate()
        {
            // The id is only checked for null; an empty string passes.
            return UniqueId != null;
        }

        /// <summary>
        /// A null argument returns a null document instead of throwing; any other argument is
        /// validated first.
        /// </summary>
        public override XDocument Serialize(BTADocCscStopWatch typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // Inside this class the plain name TypeName means this class's constant, so the
                // outer element must name BaseBTADoc's TypeName explicitly to get the wrapper
                // name.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocCscStopWatch>.TypeName,
                        new XElement(TypeName,
                            new XElement(PropertyUniqueId, typedObject.UniqueId))));
            }
            return xdocument;
        }

        public override BTADocCscStopWatch Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Document listing recordings to delete; each entry is serialized by T_RecordingSelect itself.
    /// </summary>
    public class BTADocDeleteRecordings : BaseBTADoc<BTADocDeleteRecordings>
    {
        public const string TypeName = "DeleteRecordingsDoc";
        public const string PropertyRecordingListItem = "Recording";

        public List<T_RecordingSelect> Recordings { get; set; }

        public override bool Validate()
        {
            // Requires at least one recording, so both a null list and an empty list fail, and
            // Serialize then throws.
            return Recordings != null && Recordings.Count != 0;
        }

        public override XDocument Serialize(BTADocDeleteRecordings typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // Select yields one child per recording, in list order; each child is whatever
                // that recording's Serialize(self) returns.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocDeleteRecordings>.TypeName,
                        new XElement(TypeName,
                            typedObject.Recordings.Select(r => r.Serialize(r)))));
            }
            return xdocument;
        }

        public override BTADocDeleteRecordings Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Document naming a series by its user id, with a flag for keeping the recordings already
    /// made.
    /// </summary>
    public class BTADocDeleteSeriesRecording : BaseBTADoc<BTADocDeleteSeriesRecording>
    {
        public const string TypeName = "DeleteSeriesRecording";
        public const string PropertyKeepRecordings = "KeepRecordings";
        public const string PropertyUserSeriesId = "userSeriesID";

        [DataMember(Name = PropertyKeepRecordings)]
        public bool KeepRecordings { get; set; }

        [DataMember(Name = PropertyUserSeriesId)]
        public int UserSeriesId { get; set; }

        public override bool Validate()
        {
            // Always passes: a bool and an int cannot be null, so there is nothing to check.
            return true;
        }

        public override XDocument Serialize(BTADocDeleteSeriesRecording typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // KeepRecordings is written as lowercase "true"/"false", the XML Schema boolean
                // form, because bool.ToString gives "True"/"False". userSeriesID becomes an
                // attribute of the inner element, not a child element; an XAttribute passed as
                // content is added to the element's attributes.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocDeleteSeriesRecording>.TypeName,
                        new XElement(TypeName,
                        new XElement(PropertyKeepRecordings, typedObject.KeepRecordings.ToString().ToLower()),
                        new XAttribute(PropertyUserSeriesId, typedObject.UserSeriesId.ToString()))));
            }
            return xdocument;
        }

        public override BTADocDeleteSeriesRecording Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Document that copies a single recording, identified by the userRecordID attribute.
    /// </summary>
    public class BTADocDuplicateRecording : BaseBTADoc<BTADocDuplicateRecording>
    {
        public const string TypeName = "DuplicateRecordingDoc";

        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        public const string PropertyIsPrivate = "Private";
        public const string PropertyUserRecordId = "userRecordID";

        [DataMember(Name = PropertyDeleteWhenSpaceNeeded)]
        public bool DeleteWhenSpaceNeeded { get; set; }

        [DataMember(Name = PropertyIsPrivate)]
        public bool? IsPrivate { get; set; }

        [DataMember(Name = PropertyUserRecordId)]
        public int UserRecordId { get; set; }

        /// <summary>
        /// Always passes, because every member is a value type or an optional nullable.
        /// </summary>
        public override bool Validate()
        {
            return true;
        }

        public override XDocument Serialize(BTADocDuplicateRecording typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // DeleteWhenSpaceNeeded is always written; Private is written only when IsPrivate
                // has a value. For example, IsPrivate = false yields a Private element with
                // "false", but IsPrivate = null omits it. Booleans are lowercased in the same way
                // as the other documents.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocDuplicateRecording>.TypeName,
                        new XElement(TypeName,
                        new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                        typedObject.IsPrivate == null ? null :
                        new XElement(PropertyIsPrivate, typedObject.IsPrivate.Value.ToString().ToLower()),
                        new XAttribute(PropertyUserRecordId, typedObject.UserRecordId.ToString()))));
            }
            return xdocument;
        }

        public override BTADocDuplicateRecording Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Document that copies a series recording. Most settings are nullable and left out when unset;
    /// EpisodeScope is always written, and userSeriesId is always written as an attribute.
    /// </summary>
    public class BTADocDuplicateSeriesRecording : BaseBTADoc<BTADocDuplicateSeriesRecording>
    {
        /// <summary>
        /// The same root element name as BTADocDuplicateRecording's, so the two documents are told
        /// apart only by their contents.
        /// </summary>
        public const string TypeName = "DuplicateRecordingDoc";

        public const string PropertyDeepCopy = "DeepCopy";
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        public const string PropertyChannelBound = "ChannelBound";
        public const string PropertyEpisodeScope = "EpisodeScope";
        public const string PropertyEpisodesToKeep = "NrEpisodesToKeep";
        public const string PropertyIsPrivate = "Private";
        public const string PropertyUserSeriesId = "userSeriesId";

        [DataMember(Name = PropertyDeepCopy)]
        public bool? DeepCopy { get; set; }

        [DataMember(Name = PropertyDeleteWhenSpaceNeeded)]
        public bool? DeleteWhenSpaceNeeded { get; set; }

        [DataMember(Name = PropertyChannelBound)]
        public bool? ChannelBound { get; set; }

        [DataMember(Name = PropertyEpisodeScope)]
        public EpisodeScope EpisodeScope { get; set; }

        [DataMember(Name = PropertyEpisodesToKeep)]
        public int? EpisodesToKeep { get; set; }

        [DataMember(Name = PropertyIsPrivate)]
        public bool? IsPrivate { get; set; }

        /// <summary>
        /// MANDATORY
        /// </summary>
        [DataMember(Name = PropertyUserSeriesId)]
        public int UserSeriesId { get; set; }

        /// <summary>
        /// Always passes, so nothing here checks the one reference-type member, EpisodeScope.
        /// </summary>
        public override bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Serialize reads EpisodeScope.Name without a null check, so EpisodeScope must be set
        /// before calling. NrEpisodesToKeep is always present: when EpisodesToKeep is null its
        /// content is null and the element is written empty, while the other nullable values drop
        /// their elements entirely.
        /// </summary>
        public override XDocument Serialize(BTADocDuplicateSeriesRecording typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // The nullable booleans are formatted with Nullable<bool>.ToString, which gives
                // the same text as the underlying bool, and are lowercased to "true"/"false".
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocDuplicateSeriesRecording>.TypeName,
                        new XElement(TypeName,
                        typedObject.DeepCopy == null ? null : new XElement(PropertyDeepCopy, typedObject.DeepCopy.ToString().ToLower()),
                        typedObject.DeleteWhenSpaceNeeded == null ? null : new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                        typedObject.ChannelBound == null ? null : new XElement(PropertyChannelBound, typedObject.ChannelBound.ToString().ToLower()),
                        new XElement(PropertyEpisodeScope, typedObject.EpisodeScope.Name),
                        new XElement(PropertyEpisodesToKeep, typedObject.EpisodesToKeep == null ?
                            null : typedObject.EpisodesToKeep.ToString()),
                        typedObject.IsPrivate == null ? null : new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()),
                        new XAttribute(PropertyUserSeriesId, typedObject.UserSeriesId.ToString()))));
            }
            return xdocument;
        }

        public override BTADocDuplicateSeriesRecording Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Token request document with a required partner id and up to 100 character key/value pairs.
    /// </summary>
    public class BTADocGetToken : BaseBTADoc<BTADocGetToken>
    {
        public const string TypeName = "GetTokenDoc";
        public const string PropertyBEPPartnerID = "BEPPartnerID";
        public const string PropertyCharKeyVal = "charKeyVal";

        /// <summary>
        /// MANDATORY;
        /// ID provided by the BEP Middleware
        /// </summary>
        [DataMember(Name = PropertyBEPPartnerID)]
        public string BEPPartnerID { get; set; }

        /// <summary>
        /// OPTIONAL;
        /// min: 0 items;
        /// max: 100 items
        /// </summary>
        [DataMember(Name = PropertyCharKeyVal)]
        public List<T_CharKeyVal> CharKeyVals { get; set; }

        public override bool Validate()
        {
            // The partner id is required; a null id fails validation, but an empty string passes.
            if (this.BEPPartnerID == null) return false;
            // The list is optional, but when present it may hold at most 100 entries; for example,
            // 101 entries fail here and Serialize then throws.
            if (this.CharKeyVals != null && this.CharKeyVals.Count > 100) return false;
            // Every pair must validate as well. An empty list passes because All returns true for
            // an empty sequence.
            return this.CharKeyVals == null ? true : this.CharKeyVals.All(x => x.Validate());
        }

        public override XDocument Serialize(BTADocGetToken typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // Each pair is wrapped in its own charKeyVal element that holds the pair's own
                // serialized output. A null list adds nothing, and an empty list also adds no
                // elements.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocGetToken>.TypeName,
                        new XElement(TypeName,
                            new XElement(PropertyBEPPartnerID, typedObject.BEPPartnerID),
                            typedObject.CharKeyVals == null ? null :
                                typedObject.CharKeyVals.Select(x => new XElement(PropertyCharKeyVal, x.Serialize(x))))));
            }
            return xdocument;
        }

        public override BTADocGetToken Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// URL request document carrying at most one of five URL or program groups, plus an optional
    /// device id and an AcceptedMTPs element.
    /// </summary>
    public class BTADocGetUrl_v51 : BaseBTADoc<BTADocGetUrl_v51>
    {
        public const string TypeName = "URLDoc";

        public const string PropertyUrlMovieItem = "G_URL_MovieItem";
        public const string PropertyUrlRecording = "G_URL_Recording";
        public const string PropertyUrlTvChannel = "G_URL_TVChannel";
        public const string PropertyUrlCatchupTv = "G_URL_CUTV";
        public const string PropertyAiredProgram = "G_AiredProgramB";
        public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
        public const string PropertyAcceptedMTPs = "AcceptedMTPs";

        [DataMember(Name = PropertyUrlMovieItem)]
        public G_URLMovieItem UrlMovieItem { get; set; }
        [DataMember(Name = PropertyUrlRecording)]
        public G_URLRecording UrlRecording { get; set; }
        [DataMember(Name = PropertyUrlTvChannel)]
        public G_URLTVChannel UrlTvChannel { get; set; }
        [DataMember(Name = PropertyUrlCatchupTv)]
        public G_URL_CUTV UrlCatchupTv { get; set; }
        [DataMember(Name = PropertyAiredProgram)]
        public G_AiredProgram_B AiredProgram { get; set; }
        [DataMember(Name = PropertySessionBasedDeviceId)]
        public string SessionBasedDeviceID { get; set; }
        [DataMember(Name = PropertyAcceptedMTPs)]
        public string AcceptedMTPs { get; set; }

        /// <summary>
        /// The groups are checked in a fixed order and only the first non-null one is validated;
        /// any later groups are ignored. For example, if both UrlMovieItem and UrlTvChannel are
        /// set, only the movie item is checked. If no group is set, validation fails.
        /// </summary>
        public override bool Validate()
        {
            if (this.UrlMovieItem != null) return this.UrlMovieItem.Validate();
            if (this.UrlRecording != null) return this.UrlRecording.Validate();
            if (this.UrlTvChannel != null) return this.UrlTvChannel.Validate();
            if (this.UrlCatchupTv != null) return this.UrlCatchupTv.Validate();
            if (this.AiredProgram != null) return this.AiredProgram.Validate();
            return false;
        }

        public override XDocument Serialize(BTADocGetUrl_v51 typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // The chained conditional picks the same first non-null group that Validate
                // checked, so exactly one group is serialized. AcceptedMTPs is always added; when
                // it is null, the element is written empty.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocGetUrl_v51>.TypeName,
                        new XElement(TypeName,
                            new object[]{ typedObject.UrlMovieItem != null ? typedObject.UrlMovieItem.Serialize(typedObject.UrlMovieItem) :
                                typedObject.UrlRecording != null ? typedObject.UrlRecording.Serialize(typedObject.UrlRecording) :
                                typedObject.UrlTvChannel != null ? typedObject.UrlTvChannel.Serialize(typedObject.UrlTvChannel) :
                                typedObject.UrlCatchupTv != null ? typedObject.UrlCatchupTv.Serialize(typedObject.UrlCatchupTv) :
                                typedObject.AiredProgram == null ? null : typedObject.AiredProgram.Serialize(typedObject.AiredProgram),
                                typedObject.SessionBasedDeviceID == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceID),
                                new XElement(PropertyAcceptedMTPs, typedObject.AcceptedMTPs)
                        }
                        )));
            }
            return xdocument;
        }

        public override BTADocGetUrl_v51 Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Same group-selection rules as BTADocGetUrl_v51, but this document has no AcceptedMTPs member
    /// and never writes that element.
    /// </summary>
    public class BTADocGetUrl : BaseBTADoc<BTADocGetUrl>
    {
        public const string TypeName = "URLDoc";

        public const string PropertyUrlMovieItem = "G_URL_MovieItem";
        public const string PropertyUrlRecording = "G_URL_Recording";
        public const string PropertyUrlTvChannel = "G_URL_TVChannel";
        public const string PropertyUrlCatchupTv = "G_URL_CUTV";
        public const string PropertyAiredProgram = "G_AiredProgramB";
        public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

        [DataMember(Name = PropertyUrlMovieItem)]
        public G_URLMovieItem UrlMovieItem { get; set; }
        [DataMember(Name = PropertyUrlRecording)]
        public G_URLRecording UrlRecording { get; set; }
        [DataMember(Name = PropertyUrlTvChannel)]
        public G_URLTVChannel UrlTvChannel { get; set; }
        [DataMember(Name = PropertyUrlCatchupTv)]
        public G_URL_CUTV UrlCatchupTv { get; set; }
        [DataMember(Name = PropertyAiredProgram)]
        public G_AiredProgram_B AiredProgram { get; set; }
        [DataMember(Name = PropertySessionBasedDeviceId)]
        public string SessionBasedDeviceID { get; set; }

        /// <summary>
        /// First non-null group in the fixed order decides the result; with no group set this
        /// returns false and Serialize throws.
        /// </summary>
        public override bool Validate()
        {
            if (this.UrlMovieItem != null) return this.UrlMovieItem.Validate();
            if (this.UrlRecording != null) return this.UrlRecording.Validate();
            if (this.UrlTvChannel != null) return this.UrlTvChannel.Validate();
            if (this.UrlCatchupTv != null) return this.UrlCatchupTv.Validate();
            if (this.AiredProgram != null) return this.AiredProgram.Validate();
            return false;
        }

        public override XDocument Serialize(BTADocGetUrl typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // Content is the chosen group followed by the optional SessionBasedDeviceID
                // element; both entries may be null and are then skipped.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocGetUrl>.TypeName,
                        new XElement(TypeName,
                            new object[]{ typedObject.UrlMovieItem != null ? typedObject.UrlMovieItem.Serialize(typedObject.UrlMovieItem) :
                            typedObject.UrlRecording != null ? typedObject.UrlRecording.Serialize(typedObject.UrlRecording) :
                            typedObject.UrlTvChannel != null ? typedObject.UrlTvChannel.Serialize(typedObject.UrlTvChannel) :
                            typedObject.UrlCatchupTv != null ? typedObject.UrlCatchupTv.Serialize(typedObject.UrlCatchupTv) :
                            typedObject.AiredProgram == null ? null : typedObject.AiredProgram.Serialize(typedObject.AiredProgram),
                            typedObject.SessionBasedDeviceID == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceID) }
                        )));
            }
            return xdocument;
        }

        public override BTADocGetUrl Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Same layout and selection order as BTADocGetUrl_v51, but its recording group uses the
    /// G_URLRecording_v525 type.
    /// </summary>
    public class BTADocGetUrl_v525 : BaseBTADoc<BTADocGetUrl_v525>
    {
        public const string TypeName = "URLDoc";

        public const string PropertyUrlMovieItem = "G_URL_MovieItem";
        public const string PropertyUrlRecording = "G_URL_Recording";
        public const string PropertyUrlTvChannel = "G_URL_TVChannel";
        public const string PropertyUrlCatchupTv = "G_URL_CUTV";
        public const string PropertyAiredProgram = "G_AiredProgramB";
        public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
        public const string PropertyAcceptedMTPs = "AcceptedMTPs";

        [DataMember(Name = PropertyUrlMovieItem)]
        public G_URLMovieItem UrlMovieItem { get; set; }
        /// <summary>
        /// This recording group's own Validate and Serialize run when it is the first non-null
        /// group.
        /// </summary>
        [DataMember(Name = PropertyUrlRecording)]
        public G_URLRecording_v525 UrlRecording { get; set; }
        [DataMember(Name = PropertyUrlTvChannel)]
        public G_URLTVChannel UrlTvChannel { get; set; }
        [DataMember(Name = PropertyUrlCatchupTv)]
        public G_URL_CUTV UrlCatchupTv { get; set; }
        [DataMember(Name = PropertyAiredProgram)]
        public G_AiredProgram_B AiredProgram { get; set; }
        [DataMember(Name = PropertySessionBasedDeviceId)]
        public string SessionBasedDeviceID { get; set; }
        [DataMember(Name = PropertyAcceptedMTPs)]
        public string AcceptedMTPs { get; set; }

        /// <summary>
        /// Uses the same priority order as the other URL documents: movie item, recording, TV
        /// channel, catch-up, aired program.
        /// </summary>
        public override bool Validate()
        {
            if (this.UrlMovieItem != null) return this.UrlMovieItem.Validate();
            if (this.UrlRecording != null) return this.UrlRecording.Validate();
            if (this.UrlTvChannel != null) return this.UrlTvChannel.Validate();
            if (this.UrlCatchupTv != null) return this.UrlCatchupTv.Validate();
            if (this.AiredProgram != null) return this.AiredProgram.Validate();
            return false;
        }

        public override XDocument Serialize(BTADocGetUrl_v525 typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // The empty AcceptedMTPs element is still written when AcceptedMTPs is null, and
                // the device id element is written only when the id is set.
                xdocument = new XDocument(
                    new XElement(BaseBTADoc<BTADocGetUrl_v525>.TypeName,
                        new XElement(TypeName,
                            new object[]{ typedObject.UrlMovieItem != null ? typedObject.UrlMovieItem.Serialize(typedObject.UrlMovieItem) :
                                typedObject.UrlRecording != null ? typedObject.UrlRecording.Serialize(typedObject.UrlRecording) :
                                typedObject.UrlTvChannel != null ? typedObject.UrlTvChannel.Serialize(typedObject.UrlTvChannel) :
                                typedObject.UrlCatchupTv != null ? typedObject.UrlCatchupTv.Serialize(typedObject.UrlCatchupTv) :
                                typedObject.AiredProgram == null ? null : typedObject.AiredProgram.Serialize(typedObject.AiredProgram),
                                typedObject.SessionBasedDeviceID == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceID),
                                new XElement(PropertyAcceptedMTPs, typedObject.AcceptedMTPs)
                        }
                        )));
            }
            return xdocument;
        }

        public override BTADocGetUrl_v525 Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }
}
