/*
 * Defines the data model for the IPC interface. There are three kinds of type here. Closed sets of
 * constants are built as sealed classes with private constructors. Plain property holders carry
 * data. Request parts write themselves out with LINQ to XML. Each constant class exposes a public
 * Name, an internal Value, a read-only Values list and an Undefined member that is null. Most
 * serializers return null for null input and throw InvalidOperationException when Validate or
 * IsValid fails; T_WebAccess_ref instead returns null when invalid. The object-typed Serialize
 * overloads cast with "as", so an argument of the wrong type reaches the typed overload as null.
 * The G_URL types return only the child nodes of a wrapper element named after the type.
 */
using System;
using System.Xml.Linq;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
  #region Type declarations

  /// <summary>
  ///   Use statements as defined in the IPC specification:
  ///   - STB (Set-Top box capable of processing audio, video and HTML contents)
  ///   - Personal Device (portable device such as smartphone or tablet)
  ///   - Web Browser (Personal Computer (PC))
  ///   - Media Renderer (Smart TV)
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_RegisteredDeviceType
  {
    /// <summary>
    /// Internal code for the constant. Name is the public identifier shown by ToString and the
    /// debugger. The two can differ, as with Name "PersonalDevice" and Value "Personal Device".
    /// </summary>
    internal string Value { get; }
    public string Name { get; }

    /// <summary>
    /// Undefined is null, so a field set to Undefined cannot be told apart from an unset one.
    /// Callers detect it with a null check, and it is not part of Values.
    /// </summary>
    public static readonly T_RegisteredDeviceType Undefined = null;
    public static readonly T_RegisteredDeviceType SetTopBox = new T_RegisteredDeviceType("SetTopBox", "STB");
    public static readonly T_RegisteredDeviceType PersonalDevice = new T_RegisteredDeviceType("PersonalDevice", "Personal Device");
    public static readonly T_RegisteredDeviceType WebBrowser = new T_RegisteredDeviceType("WebBrowser", "Web Browser");
    public static readonly T_RegisteredDeviceType MediaRenderer = new T_RegisteredDeviceType("MediaRenderer", "Media Renderer");
    /// <summary>
    /// Lists the four constants in declaration order, without Undefined. Static initializers run in
    /// textual order, so this line must stay after the fields it reads; placed above them it would
    /// capture nulls. The ReadOnlyCollection wrapper stops callers from adding or removing entries.
    /// </summary>
    public static readonly IEnumerable<T_RegisteredDeviceType> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_RegisteredDeviceType>(new T_RegisteredDeviceType[] { SetTopBox, PersonalDevice, WebBrowser, MediaRenderer });

    /// <summary>
    /// Being private, the constructor makes the static fields the only instances. Equals is not
    /// overridden, so constants compare by reference. Both arguments are required.
    /// </summary>
    private T_RegisteredDeviceType(string name, string value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    /// <summary>
    /// Produces text such as "T_RegisteredDeviceType.SetTopBox", built from Name rather than Value.
    /// </summary>
    public override string ToString()
    {
      return "T_RegisteredDeviceType." + Name;
    }
  }

  /// <summary>
  ///   Enumeration representing the Retention value
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_Retention
  {
    /// <summary>
    /// Holds the one-letter code: "S" for short-term and "L" for long-term retention.
    /// </summary>
    internal string Value { get; }
    public string Name { get; }

    public static readonly T_Retention Undefined = null;
    public static readonly T_Retention ShortTermRetention = new T_Retention("ShortTermRetention", "S");
    public static readonly T_Retention LongTermRetention = new T_Retention("LongTermRetention", "L");
    /// <summary>
    /// Holds the two retention constants, short-term first; Undefined is excluded.
    /// </summary>
    public static readonly IEnumerable<T_Retention> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_Retention>(new T_Retention[] { ShortTermRetention, LongTermRetention });

    private T_Retention(string name, string value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    public override string ToString()
    {
      return "T_Retention." + Name;
    }
  }

  /// <summary>
  ///   Enumeration representing the security codes of defined client-side security techniques
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_SecurityCode
  {
    /// <summary>
    /// The code is numeric here: the three constants carry 1, 2 and 3. A byte cannot be null, so
    /// the constructor checks only name.
    /// </summary>
    internal byte Value { get; }
    public string Name { get; }

    public static readonly T_SecurityCode Undefined = null;
    public static readonly T_SecurityCode MacrovisionAnalogueCopyProtection = new T_SecurityCode("MacrovisionAnalogueCopyProtection", 1);
    public static readonly T_SecurityCode WideScreenSignalingCopyProtection = new T_SecurityCode("WideScreenSignalingCopyProtection", 2);
    public static readonly T_SecurityCode CopyGenerationManagementSystemAnalog = new T_SecurityCode("CopyGenerationManagementSystemAnalog", 3);
    /// <summary>
    /// Lists the three security codes in ascending order of Value.
    /// </summary>
    public static readonly IEnumerable<T_SecurityCode> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_SecurityCode>(new T_SecurityCode[] { MacrovisionAnalogueCopyProtection, WideScreenSignalingCopyProtection, CopyGenerationManagementSystemAnalog });

    private T_SecurityCode(string name, byte value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      Value = value;
    }

    public override string ToString()
    {
      return "T_SecurityCode." + Name;
    }
  }

  /// <summary>
  ///   Use statements as defined in the IPC specification:
  ///   - PPV (Pay Per View)
  ///   - VOD (Video on Demand)
  ///   - WG (Widgets)
  ///   - WWW (HTML pages)
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_TransactionType
  {
    /// <summary>
    /// For every constant of this type, Value and Name are the same text.
    /// </summary>
    internal string Value { get; }
    public string Name { get; }

    public static readonly T_TransactionType Undefined = null;
    public static readonly T_TransactionType PPV = new T_TransactionType("PPV", "PPV");
    public static readonly T_TransactionType VOD = new T_TransactionType("VOD", "VOD");
    public static readonly T_TransactionType WG = new T_TransactionType("WG", "WG");
    public static readonly T_TransactionType WWW = new T_TransactionType("WWW", "WWW");
    /// <summary>
    /// Lists PPV, VOD, WG and WWW in that order; Undefined (null) is excluded.
    /// </summary>
    public static readonly IEnumerable<T_TransactionType> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_TransactionType>(new T_TransactionType[] { PPV, VOD, WG, WWW });

    private T_TransactionType(string name, string value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    public override string ToString()
    {
      return "T_TransactionType." + Name;
    }
  }

  /// <summary>
  /// A one-member constant set. Its single constant has Name "PayPerView" and Value "APP", so the
  /// two are not interchangeable.
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_TransactionTypeAPP
  {
    internal string Value { get; }
    public string Name { get; }

    public static readonly T_TransactionTypeAPP Undefined = null;
    public static readonly T_TransactionTypeAPP PayPerView = new T_TransactionTypeAPP("PayPerView", "APP");
    public static readonly IEnumerable<T_TransactionTypeAPP> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_TransactionTypeAPP>(new T_TransactionTypeAPP[] { PayPerView });

    private T_TransactionTypeAPP(string name, string value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    public override string ToString()
    {
      return "T_TransactionTypeAPP." + Name;
    }
  }

  /// <summary>
  ///   Enumeration listing all available Technical Reason Codes (as of 4.2 specification version)
  /// </summary>
  public class T_TRC
  {
    /// <summary>
    /// Names the "code" item that carries a technical reason code. Code itself is unchecked and may
    /// be null or empty.
    /// </summary>
    internal const string PropertyCode = "code";

    public string Code
    {
      get;
      set;
    }

    public T_TRC()
    {
    }
  }

  /// <summary>
  ///   List of all the technical reason codes for which we need to take counter measures at BTA level
  /// </summary>
  public class T_TRC_list : List<T_TRC>
  {
    /// <summary>
    /// Each entry of the list is an item named "TRC". The class adds nothing to List, so
    /// duplicates, nulls and ordering follow List rules.
    /// </summary>
    internal const string PropertyListItem = "TRC";

    public T_TRC_list()
    {
    }

    /// <summary>
    /// Copies the items of collection into the new list. A null collection makes the base
    /// constructor throw ArgumentNullException.
    /// </summary>
    public T_TRC_list(IEnumerable<T_TRC> collection)
		: base(collection)
    {
    }
  }

  /// <summary>
  /// Plain data holder for a Web Access item. Unset DateTime properties keep DateTime.MinValue, and
  /// no validation or serialization is done here.
  /// </summary>
  public class T_WebAccessItem
  {
    internal const string PropertyName = "Name";
    internal const string PropertyStartTime = "StartTime";
    internal const string PropertyExpireTime = "ExpireTime";
    /// <summary>
    /// The item name is "ExternalID", while the property below is spelled Externalid.
    /// </summary>
    internal const string PropertyExternalId = "ExternalID";

    public string Name
    {
      get;
      set;
    }

    public DateTime StartTime
    {
      get;
      set;
    }

    public DateTime ExpireTime
    {
      get;
      set;
    }

    public string Externalid
    {
      get;
      set;
    }

    public T_WebAccessItem()
    {
    }
  }

  /// <summary>
  ///   element reference to existing Web Access item context provided on the BTA-STB interface
  /// </summary>
  public class T_WebAccess_ref : IValidatable, ISerializer<T_WebAccess_ref, List<XAttribute>>
  {
    internal const string PropertyRef = "ref";
    internal const string PropertyExtRef = "extref";

    /// <summary>
    ///   reference to a Web Access Item. According to the schema, this is of type xs:IDREF (in the BTA-STB interface)
    /// </summary>
    public string Ref
    {
      get;
      set;
    }

    /// <summary>
    ///   reference to a Web Access Item. According to the schema, this is of type xs:IDREF (in the BTA-STB interface)
    /// </summary>
    public string ExtRef
    {
      get;
      set;
    }

    /// <summary>
    /// Valid when at least one reference is set; both may be set together.
    /// </summary>
    public bool Validate()
    {
      return Ref != null || ExtRef != null;
    }

    public List<XAttribute> Serialize(T_WebAccess_ref typedObject)
    {
      // This returns null, rather than throwing, for a null argument or an invalid state. The
      // attributes are read from typedObject.
      if (typedObject == null || !typedObject.Validate())
        return null;
      // Attributes are added in ref-then-extref order, and only for non-null values. For example,
      // Ref "a" with ExtRef null yields the single attribute ref="a".
      List<XAttribute> result = new List<XAttribute>();
      if (typedObject.Ref != null)
        result.Add(new XAttribute(PropertyRef, typedObject.Ref));
      if (typedObject.ExtRef != null)
        result.Add(new XAttribute(PropertyExtRef, typedObject.ExtRef));
      return result;
    }

    public object Serialize(object typedObject)
    {
      // An argument that is not a T_WebAccess_ref becomes null through the cast, so the result is
      // null rather than an exception.
      return Serialize(typedObject as T_WebAccess_ref);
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

  /// <summary>
  ///   Enumeratie representing the supported values for yes or no conditions as used in the
  ///   IPC specification
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_YesOrNo
  {
    /// <summary>
    /// Value and Name are both "Yes" or both "No". The String alias behaves the same as string in
    /// the sibling classes.
    /// </summary>
    internal String Value { get; }
    public String Name { get; }

    public static readonly T_YesOrNo Undefined = null;
    public static readonly T_YesOrNo Yes = new T_YesOrNo("Yes", "Yes");
    public static readonly T_YesOrNo No = new T_YesOrNo("No", "No");
    public static readonly IEnumerable<T_YesOrNo> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_YesOrNo>(new T_YesOrNo[] { Yes, No });

    private T_YesOrNo(String name, String value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    public override string ToString()
    {
      return "T_YesOrNo." + Name;
    }
  }

  /// <summary>
  ///   Enumeration representing the consent value
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class T_ConsentValue
  {
    internal string Value { get; }
    public string Name { get; }

    public static readonly T_ConsentValue Undefined = null;
    /// <summary>
    /// Value is the upper-case code: "OPTIN" here and "OPTOUT" for OptOut.
    /// </summary>
    public static readonly T_ConsentValue OptIn = new T_ConsentValue("OptIn", "OPTIN");
    public static readonly T_ConsentValue OptOut = new T_ConsentValue("OptOut", "OPTOUT");
    public static readonly IEnumerable<T_ConsentValue> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_ConsentValue>(new T_ConsentValue[] { OptIn, OptOut });

    private T_ConsentValue(string name, string value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    public override string ToString()
    {
      return "T_ConsentValue." + Name;
    }
  }

  /// <summary>
  ///   Type representing a consent as returned from the getConsent method.
  /// </summary>
  public class T_GetConsent
  {
    internal const string PropertyConsentType = "ConsentType";
    internal const string PropertyConsentValue = "ConsentValue";
    internal const string PropertyConsentFeedback = "ConsentFeedback";

    /// <summary>
    ///   Identifier of the type of consent
    /// </summary>
    public string ConsentType
    {
      get;
      set;
    }

    /// <summary>
    ///   Value of the consent
    /// </summary>
    public T_ConsentValue ConsentValue
    {
      get;
      set;
    }

    /// <summary>
    /// Null means no feedback value is present, which is distinct from false.
    /// </summary>
    public bool? ConsentFeedback
    {
      get;
      set;
    }

    public T_GetConsent()
    {
    }
  }

  /// <summary>
  ///   Argument for setConsent method
  /// </summary>
  public class T_SetConsent : IValidatable, ISerializer<T_SetConsent, IEnumerable<XElement>>
  {
    internal const string PropertyConsentType = "ConsentType";
    internal const string PropertyConsentValue = "ConsentValue";
    internal const string PropertyConsentMessage = "ConsentMessage";

    /// <summary>
    ///   Identifier of the type of consent
    /// </summary>
    public string ConsentType
    {
      get;
      set;
    }

    /// <summary>
    ///   Value of the consent
    /// </summary>
    public T_ConsentValue ConsentValue
    {
      get;
      set;
    }

    public string ConsentMessage
    {
      get;
      set;
    }

    /// <summary>
    /// ConsentMessage is optional; only the consent type and the consent value are required.
    /// </summary>
    public bool Validate()
    {
      return ConsentType != null
             && ConsentValue != null;
    }

    /// <summary>
    /// A null argument returns null. An argument that fails Validate throws
    /// InvalidOperationException before any element is built.
    /// </summary>
    public IEnumerable<XElement> Serialize(T_SetConsent typedObject)
    {
      IEnumerable<XElement> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // The list always has three entries, in the order type, value, message. When there is no
        // message, the third entry is null. LINQ to XML skips null content when the list is added
        // to an XContainer, but code that enumerates the list directly sees the null.
        result = new List<XElement>()
		{
			new XElement(PropertyConsentType, typedObject.ConsentType),
			new XElement(PropertyConsentValue, typedObject.ConsentValue.Value),
			(typedObject.ConsentMessage == null)?null:new XElement(PropertyConsentMessage, typedObject.ConsentMessage)
        }
		;
      }
      return result;
    }

    public T_SetConsent Deserialize(IEnumerable<XElement> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as T_SetConsent);
    }

    public object Deserialize(object serialized)
    {
      // Input that is not an IEnumerable<XElement> is passed on as null.
      return Deserialize(serialized as IEnumerable<XElement>);
    }
  }

  /// <summary>
  ///Describes the DRM protocol used -FairPlay
	///-PlayReady
	///-Widevine
  /// </summary>
  [DebuggerDisplay("{Name}")]
  public sealed class DRMProtocol
  {
    internal String Value { get; }
    public String Name { get; }

    /// <summary>
    /// Name and Value are identical for each DRM protocol; Undefined is null.
    /// </summary>
    public static readonly DRMProtocol Undefined = null;
    public static readonly DRMProtocol FairPlay = new DRMProtocol("FairPlay", "FairPlay");
    public static readonly DRMProtocol PlayReady = new DRMProtocol("PlayReady", "PlayReady");
    public static readonly DRMProtocol Widevine = new DRMProtocol("Widevine", "Widevine");
    public static readonly IEnumerable<DRMProtocol> Values = new System.Collections.ObjectModel.ReadOnlyCollection<DRMProtocol>(new DRMProtocol[] { FairPlay, PlayReady, Widevine });

    private DRMProtocol(String name, String value)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      Name = name;
      if (value == null)
        throw new ArgumentNullException("value");
      Value = value;
    }

    public override string ToString()
    {
      return "DRMProtocol." + Name;
    }
  }

  /// <summary>
  ///   CUTV asset
  /// </summary>
  public class G_URL_CUTV : IValidatable, ISerializer<G_URL_CUTV, IEnumerable<XNode>>
  {
    internal const String TypeName = "G_URL_CUTV";
    internal const string PropertyProgramReferenceNumber = "ProgRefNo";
    internal const string PropertyStartTime = "StartTime";
    internal const string PropertyChannelExternalId = "ChannelExtID";

    /// <summary>
    ///   CUTV Channel external id
    /// </summary>
    public string ChannelExternalId
    {
      get;
      set;
    }

    /// <summary>
    ///   Program reference number
    /// </summary>
    public string ProgramReferenceNumber
    {
      get;
      set;
    }

    /// <summary>
    ///   Start time
    /// </summary>
    public DateTime StartTime
    {
      get;
      set;
    }

    /// <summary>
    /// An unset DateTime equals DateTime.MinValue, so the comparison rejects a StartTime that was
    /// never assigned. Any assigned time later than MinValue passes.
    /// </summary>
    public bool Validate()
    {
      return ProgramReferenceNumber != null
             && ChannelExternalId != null
             && StartTime > DateTime.MinValue;
    }

    public IEnumerable<XNode> Serialize(G_URL_CUTV typedObject)
    {
      IEnumerable<XNode> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // The wrapper element exists only to group the children, and Nodes() hands back just its
        // children. The caller receives ProgRefNo, StartTime and ChannelExtID in that order.
        // StartTime is written as the number returned by TotalMillisecondsSince1970Jan1st, not as
        // an XML date.
        result = new XElement(TypeName, new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber), new XElement(PropertyStartTime,
		typedObject.StartTime.TotalMillisecondsSince1970Jan1st()), new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId))
		.Nodes();
      }
      return result;
    }

    public G_URL_CUTV Deserialize(IEnumerable<XNode> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as G_URL_CUTV);
    }

    public object Deserialize(object serialized)
    {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Time-window variant of the catch-up TV reference. It uses a start and end time on a channel
  /// instead of a program reference number.
  /// </summary>
  public class G_URL_CUTV_TimeBased : IValidatable, ISerializer<G_URL_CUTV_TimeBased, IEnumerable<XNode>>
  {
    internal const String TypeName = "G_URL_CUTV_TimeBased";
    internal const string PropertyStartTime = "StartTime";
    internal const string PropertyEndTime = "EndTime";
    internal const string PropertyChannelExternalId = "ChannelExtID";

    public string ChannelExternalId
    {
      get;
      set;
    }

    public DateTime StartTime
    {
      get;
      set;
    }

    public DateTime EndTime
    {
      get;
      set;
    }

    /// <summary>
    /// Each time is checked only for having been set, that is, being later than MinValue. StartTime
    /// and EndTime are not compared with each other.
    /// </summary>
    public bool Validate()
    {
      return ChannelExternalId != null
             && StartTime > DateTime.MinValue
             && EndTime > DateTime.MinValue;
    }

    public IEnumerable<XNode> Serialize(G_URL_CUTV_TimeBased typedObject)
    {
      IEnumerable<XNode> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // Children are emitted in the order StartTime, EndTime, ChannelExtID. Both times use the
        // millisecond form produced by TotalMillisecondsSince1970Jan1st.
        result = new XElement(TypeName, new XElement(PropertyStartTime, typedObject.StartTime.TotalMillisecondsSince1970Jan1st()),
                                      new XElement(PropertyEndTime, typedObject.EndTime.TotalMillisecondsSince1970Jan1st()),
                                      new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId)).Nodes();
      }
      return result;
    }

    public G_URL_CUTV_TimeBased Deserialize(IEnumerable<XNode> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as G_URL_CUTV_TimeBased);
    }

    public object Deserialize(object serialized)
    {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  ///   VoD Asset
  /// </summary>
  public class G_URL_MovieItem : IValidatable, ISerializer<G_URL_MovieItem, IEnumerable<XNode>>
  {
    internal const String TypeName = "G_URL_MovieItem";
    internal const string PropertyExternalVodId = "VoDExtID";
    internal const string PropertyIsTrailer = "Trailer";

    /// <summary>
    ///   VoD external id
    /// </summary>
    public string ExternalVODId
    {
      get;
      set;
    }

    /// <summary>
    ///   Indicates if VoD asset is a trailer (<b>true</b>)
    /// </summary>
    public bool IsTrailer
    {
      get;
      set;
    }

    public bool Validate()
    {
      // Only the external id is required. IsTrailer is a bool and always has a value.
      if (ExternalVODId == null)
        return false;
      return true;
    }

    public IEnumerable<XNode> Serialize(G_URL_MovieItem typedObject)
    {
      IEnumerable<XNode> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // LINQ to XML writes the bool through XmlConvert, so the Trailer element holds "true" or
        // "false" in lower case.
        result = new XElement(TypeName, new XElement(PropertyExternalVodId, typedObject.ExternalVODId), new XElement(PropertyIsTrailer, typedObject.IsTrailer)).Nodes();
      }
      return result;
    }

    public G_URL_MovieItem Deserialize(IEnumerable<XNode> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as G_URL_MovieItem);
    }

    public object Deserialize(object serialized)
    {
      return Deserialize(serialized as IEnumerable<XNode>);
    }
  }

  /// <summary>
  /// Wraps a T_RecordingSelect for the URL request. Validity depends on both the null check and the
  /// nested object's own Validate.
  /// </summary>
  public class G_URL_Recording : IValidatable, ISerializer<G_URL_Recording, IEnumerable<XNode>>
  {
    internal const String TypeName = "G_URL_Recording";
    internal const string PropertyRecording = "Recording";

    public T_RecordingSelect Recording
    {
      get;
      set;
    }

    public bool Validate()
    {
      // Short-circuits on null, so Recording.Validate is only called on a set value.
      return Recording != null && Recording.Validate();
    }

    public IEnumerable<XNode> Serialize(G_URL_Recording typedObject)
    {
      IEnumerable<XNode> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // The nested object serializes itself, and its children are moved under a "Recording"
        // element, giving G_URL_Recording > Recording > children. The outer Nodes() then drops the
        // G_URL_Recording wrapper. Nodes that already have a parent are copied when added to a new
        // container, so the nested result stays unchanged.
        result = new XElement(TypeName, new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording).Nodes())).Nodes();
      }
      return result;
    }

    public G_URL_Recording Deserialize(IEnumerable<XNode> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as G_URL_Recording);
    }

    public object Deserialize(object serialized)
    {
      return Deserialize(serialized as IEnumerable<XNode>);
    }
  }

  /// <summary>
  /// Matches G_URL_Recording in structure, but holds a T_RecordingSelect_v525 and uses its own
  /// wrapper name.
  /// </summary>
  public class G_URL_Recording_v525 : IValidatable, ISerializer<G_URL_Recording_v525, IEnumerable<XNode>>
  {
    internal const String TypeName = "G_URL_Recording_v525";
    internal const string PropertyRecording = "Recording";

    public T_RecordingSelect_v525 Recording
    {
      get;
      set;
    }

    public bool Validate()
    {
      return Recording != null && Recording.Validate();
    }

    public IEnumerable<XNode> Serialize(G_URL_Recording_v525 typedObject)
    {
      IEnumerable<XNode> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // Builds the same Recording element nesting as G_URL_Recording, using the v525 selector's
        // serializer.
        result = new XElement(TypeName, new XElement(PropertyRecording, typedObject.Recording.Serialize(typedObject.Recording).Nodes())).Nodes();
      }
      return result;
    }

    public G_URL_Recording_v525 Deserialize(IEnumerable<XNode> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as G_URL_Recording_v525);
    }

    public object Deserialize(object serialized)
    {
      return Deserialize(serialized as IEnumerable<XNode>);
    }
  }

  /// <summary>
  ///   TV channel
  /// </summary>
  public class G_URL_TVChannel : IValidatable, ISerializer<G_URL_TVChannel, IEnumerable<XNode>>
  {
    internal const String TypeName = "G_URL_TVChannel";
    internal const string PropertyChannelExternalId = "ChannelExtID";

    /// <summary>
    ///   TV channel external id
    /// </summary>
    public string ChannelExternalId
    {
      get;
      set;
    }

    public bool Validate()
    {
      // A null channel id is the only failing case; an empty string passes.
      if (ChannelExternalId == null)
        return false;
      return true;
    }

    public IEnumerable<XNode> Serialize(G_URL_TVChannel typedObject)
    {
      IEnumerable<XNode> result = null;
      if (typedObject != null)
      {
        if (!typedObject.Validate())
          throw new System.InvalidOperationException("Validate failed.");
        // The caller receives a single ChannelExtID element.
        result = new XElement(TypeName, new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId)).Nodes();
      }
      return result;
    }

    public G_URL_TVChannel Deserialize(IEnumerable<XNode> serialized)
    {
      throw new NotImplementedException();
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as G_URL_TVChannel);
    }

    public object Deserialize(object serialized)
    {
      return Deserialize(serialized as IEnumerable<XNode>);
    }
  }

  /// <summary>
  ///   RTSP Stream URI
  /// </summary>
  public class RtspURL
  {
    /// <summary>
    /// Names the item, its order attribute and its location attribute. No serialization is defined
    /// in this class.
    /// </summary>
    internal const string PropertyItemValue = "RtspURL";
    internal const string PropertyOrder = "order";
    internal const string PropertyLocation = "location";

    /// <summary>
    ///   URI value
    /// </summary>
    public Uri Value
    {
      // May be null; no validation is done in this class.
      get;
      set;
    }

    /// <summary>
    ///   order attribute, should start at 0, 0 being the highest priority
    /// </summary>
    public int Order
    {
      get;
      set;
    }

    /// <summary>
    ///   Location of the Rtsp server (65535 is absent)
    /// </summary>
    public int Location
    {
      get;
      set;
    }

    public RtspURL()
    {
    }
  }

  /// <summary>
  ///   Specify the capabilities of a Clear Client that is expected to use in the next requested
  ///   session(s). ClearClient will be the primary player that will play all contents requested at HN.
  /// </summary>
  public class T_ClearClientCapability : Bellelin.Core.Validation.IValidatable, ISerializer<T_ClearClientCapability, XElement>
  {
    internal const string TypeName = "ClearClientCapability";
    internal const string PropertyClearClientInstanceId = "ClearClientInstanceID";
    internal const string PropertyMimeTypes = "MIMETypes";

    /// <summary>
    ///   Unique identifier for the Clear Client
    /// </summary>
    public string ClearClientInstanceId
    {
      get;
      set;
    }

    public System.Collections.Generic.List<MIMEType> MimeTypes
    {
      get;
      set;
    }

    /// <summary>
    /// Only null is rejected. An empty MimeTypes list and an empty instance id both pass.
    /// </summary>
    public bool IsValid()
    {
      return ClearClientInstanceId != null
        && MimeTypes != null;
    }

    public XElement Serialize(T_ClearClientCapability typedObject)
    {
      XElement result = null;
      if (typedObject != null)
      {
        if (!typedObject.IsValid())
          throw new System.InvalidOperationException("Validate failed.");
        // The MIME type values are joined with commas into one text element. Two entries with
        // values A and B give "A,B", and an empty list gives an empty MIMETypes element. Unlike
        // the G_URL types, the wrapper element itself is returned.
        result = new XElement(TypeName,
          new XElement(PropertyClearClientInstanceId, typedObject.ClearClientInstanceId),
          new XElement(PropertyMimeTypes, string.Join(",", typedObject.MimeTypes.Select(mt => mt.Value).ToList()))
        );
      }
      return result;
    }

    public object Serialize(object typedObject)
    {
      return Serialize(typedObject as T_ClearClientCapability);
    }

    public T_ClearClientCapability Deserialize(XElement serialized)
    {
      throw new NotImplementedException();
    }

    public object Deserialize(object serialized)
    {
      // Input that is not an XElement is passed on as null.
      return Deserialize(serialized as XElement);
    }

    /// <summary>
    /// Two capabilities are equal when they share the same exact runtime type and the same
    /// ClearClientInstanceId; MimeTypes is ignored. After the GetType check, the cast cannot yield
    /// null.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;
      var entry = obj as T_ClearClientCapability;
      if (this.ClearClientInstanceId != entry.ClearClientInstanceId)
        return false;
      return true;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }

  public class T_ClearClientCapabilityList : List<T_ClearClientCapability>
  {
    /// <summary>
    /// Names the item used for each capability in the list. Like T_TRC_list, the class adds only
    /// constructors to List.
    /// </summary>
    internal const string PropertyListItem = "ClearClientCapability";

    public T_ClearClientCapabilityList()
    {
    }

    public T_ClearClientCapabilityList(IEnumerable<T_ClearClientCapability> collection)
      : base(collection)
    {
    }
  }

  #endregion Type declarations
}
