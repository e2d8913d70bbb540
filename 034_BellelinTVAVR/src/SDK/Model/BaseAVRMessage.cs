/*
 * Holds the fields shared by the message types and turns them into a pipe-separated text body,
 * into a JSON object, or back from one. ToBodyString starts from an empty string and passes it
 * through a fixed sequence of virtual Add...ToBody steps. Each step appends one field through the
 * AddValueToPipeSeparatedString extension, so overriding one step changes one field without
 * disturbing the order. Subclasses call the base ToBodyString first, then append their own fields,
 * the CD= software-version field and the device id. Serialize and Deserialize use matching
 * property keys, and the explicit ISerializable members forward to them so subclass overrides
 * apply.
 */
using System;
using System.Text;
using System.Linq;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using OperatingSystem = Bellelin.TV.AVR.SDK.Model.OperatingSystem;
using Bellelin.TV.AVR.SDK.Serialization;

using static Bellelin.TV.AVR.SDK.ExtensionMethods;

namespace Bellelin.TV.AVR.SDK.Model
{
  public class BaseAVRMessage : ISerializable<IJsonValue>
  {
    /// <summary>
    /// Renders time, then "GMT" with the offset from the zzz specifier, then month/day/year; the
    /// quoted slashes stay literal instead of taking the current culture's date separator.
    /// </summary>
    private const string DATE_TIME_FORMAT = "{0:HH:mm:ss} GMT{0:zzz} {0:MM'/'dd'/'yyyy}";

    private const string AVR_VERSION_FORMAT = "cd={0}{1}";

    /// <summary>
    /// The same limit is passed when appending the MAC address and checked in Validate; the IP
    /// address and device name limits follow the same pattern.
    /// </summary>
    private const int MAX_LENGTH_MACADDRESS = 20;

    private const int MAX_LENGTH_IPADDRESS = 20;

    private const int MAX_LENGTH_DEVICENAME = 20;

    /// <summary>
    /// Applies to the whole string composed in AddSoftwareVersionToBody, "CD=" prefix included, not
    /// to SoftwareVersion alone.
    /// </summary>
    private const int MAX_LENGTH_SOFTWARE_VERSION = 30;

    /// <summary>
    /// Passed only to AddDeviceIdToBody; Validate does not check it.
    /// </summary>
    private const int MAX_LENGTH_DEVICE_ID = 120;

    #region EventId

    /// <summary>
    /// The only virtual property here; each subclass sets it in its constructor, and Validate
    /// requires it to be non-null.
    /// </summary>
    public virtual EventId EventId { get; set; }

    public virtual string AddEventIdToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( this.EventId?.Name );
    }

    #endregion

    #region EventType

    public EventType EventType { get; set; }

    public virtual string AddEventTypeToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( this.EventType?.Name );
    }

    #endregion

    #region MacAddress

    public string MacAddress { get; set; }

    protected virtual string AddMacAddressToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( MacAddress , MAX_LENGTH_MACADDRESS );
    }

    #endregion

    #region IPAddress

    public string IPAddress { get; set; }

    protected virtual string AddIPAddressToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( IPAddress , MAX_LENGTH_IPADDRESS );
    }

    #endregion

    #region HouseholdId

    public string HouseholdId { get; set; }

    protected virtual string AddHouseholdIdToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( HouseholdId );
    }

    #endregion

    #region UserType

    public UserType UserType { get; set; }

    protected virtual string AddUserTypeToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( this.UserType?.Name );
    }

    #endregion

    #region UserId

    public string UserId { get; set; }

    protected virtual string AddUserIdToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( UserId );
    }

    #endregion

    #region AVR Specification Version

    public string SoftwareKey { get; set; }

    public string SoftwareVersion { get; set; }

    protected virtual string AddAVRSpecificationVersionToBody( string bodyString )
    {
      // Lower-case "cd=" followed by key and version with no separator between them; a null
      // argument formats as empty text, so key "AB" with version "12" gives "cd=AB12", and both
      // null give "cd=".
      return bodyString.AddValueToPipeSeparatedString( string.Format( AVR_VERSION_FORMAT , this.SoftwareKey , this.SoftwareVersion ) );
    }

    /// <summary>
    /// The base ToBodyString never calls this; each subclass appends it just before the device id.
    /// </summary>
    protected virtual string AddSoftwareVersionToBody( string bodyString )
    {
      // Five parts run together: device type name, OS name, OSVersion or "0" when null, key,
      // version. With names "X" and "Y", no OSVersion, key "K" and version "1" the result is
      // "CD=XY0K1"; a null device type or OS adds nothing, and an empty OSVersion stays empty
      // rather than becoming "0".
      var value = string.Format( "CD={0}{1}{2}{3}{4}" , this.DeviceType?.Name , this.OperatingSystem?.Name , OSVersion == null ? "0" : OSVersion , this.SoftwareKey , this.SoftwareVersion );
      return bodyString.AddValueToPipeSeparatedString( value , MAX_LENGTH_SOFTWARE_VERSION );
    }

    #endregion

    #region OSVersion

    public string OSVersion { get; set; }

    #endregion

    #region DeviceType

    public DeviceType DeviceType { get; set; }

    #endregion

    #region OperatingSystem

    public OperatingSystem OperatingSystem { get; set; }

    #endregion

    #region DeviceId

    public string DeviceId { get; set; }

    /// <summary>
    /// BootConfigLoadMessage, BootReadyMessage, CUTVMessage and DTVChannelChangeMessage each append
    /// this last, right before their trailing newline.
    /// </summary>
    protected virtual string AddDeviceIdToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( DeviceId , MAX_LENGTH_DEVICE_ID );
    }

    #endregion

    #region Timestamp

    public DateTime Timestamp { get; set; }

    protected virtual string AddTimestampToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( string.Format( DATE_TIME_FORMAT , Timestamp ) );
    }

    #endregion

    #region DeviceName

    public string DeviceName { get; set; }

    protected virtual string AddDeviceNameToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( DeviceName , MAX_LENGTH_DEVICENAME );
    }

    #endregion

    /// <summary>
    /// Builds the common prefix of every body in a fixed order; reordering these calls moves the
    /// position of every field in every message, including those of subclasses. No newline is added
    /// here because subclasses append more fields first.
    /// </summary>
    public virtual string ToBodyString()
    {
      var value = string.Empty;
      value = AddEventIdToBody( value );
      value = AddEventTypeToBody( value );
      value = AddMacAddressToBody( value );
      value = AddIPAddressToBody( value );
      value = AddHouseholdIdToBody( value );
      value = AddUserTypeToBody( value );
      value = AddUserIdToBody( value );
      value = AddAVRSpecificationVersionToBody( value );
      value = AddTimestampToBody( value );
      value = AddDeviceNameToBody( value );
      return value;
    }

    /// <summary>
    /// Returns false instead of throwing. MAC, IP and device name may be null or empty, but
    /// otherwise must fit their limits: a 21-character MAC fails and a 20-character one passes.
    /// </summary>
    public virtual bool Validate()
    {
      if (this.EventId == null)
        return false;

      if (this.EventType == null)
        return false;

      if (!string.IsNullOrEmpty( MacAddress ) && MacAddress.Length > MAX_LENGTH_MACADDRESS)
        return false;

      if (!string.IsNullOrEmpty( IPAddress ) && IPAddress.Length > MAX_LENGTH_IPADDRESS)
        return false;

      if (!string.IsNullOrEmpty( DeviceName ) && DeviceName.Length > MAX_LENGTH_DEVICENAME)
        return false;

      return true;
    }

    /// <summary>
    /// Rebuilds the body on every read through the virtual ToBodyString, so subclass fields and the
    /// trailing newline are counted. Non-ASCII characters take several UTF-8 bytes, so the result
    /// can exceed the string's Length.
    /// </summary>
    public int MessageSizeInBytes
    {
      get
      {
        return Encoding.UTF8.GetByteCount( ToBodyString() );
      }
    }

    #region serialization/deserialization

    /// <summary>
    /// Enum-like values are written by their Name, or as a serialized null when unset. The keys
    /// must match those read in Deserialize, including the "houseHoldId" spelling, and subclasses
    /// add their keys to the returned object.
    /// </summary>
    protected virtual IJsonValue Serialize()
    {
      var result = JsonObject.CreateJsonObject();
      result.Properties.Add( "eventId" , JsonSerializer.SerializeValue( this.EventId?.Name ) );
      result.Properties.Add( "eventType" , JsonSerializer.SerializeValue( this.EventType?.Name ) );
      result.Properties.Add( "macAddress" , JsonSerializer.SerializeValue( MacAddress ) );
      result.Properties.Add( "ipAddress" , JsonSerializer.SerializeValue( IPAddress ) );
      result.Properties.Add( "houseHoldId" , JsonSerializer.SerializeValue( HouseholdId ) );
      result.Properties.Add( "osVersion" , JsonSerializer.SerializeValue( OSVersion ) );
      result.Properties.Add( "operatingSystem" , JsonSerializer.SerializeValue( this.OperatingSystem?.Name ) );
      result.Properties.Add( "userType" , JsonSerializer.SerializeValue( this.UserType?.Name ) );
      result.Properties.Add( "userId" , JsonSerializer.SerializeValue( UserId ) );
      result.Properties.Add( "softwareKey" , JsonSerializer.SerializeValue( SoftwareKey ) );
      result.Properties.Add( "softwareVersion" , JsonSerializer.SerializeValue( SoftwareVersion ) );
      result.Properties.Add( "timestamp" , JsonSerializer.SerializeValue( Timestamp ) );
      result.Properties.Add( "deviceType" , JsonSerializer.SerializeValue( this.DeviceType?.Name ) );
      result.Properties.Add( "deviceName" , JsonSerializer.SerializeValue( DeviceName ) );
      result.Properties.Add( "deviceId" , JsonSerializer.SerializeValue( DeviceId ) );
      return result;
    }

    protected virtual void Deserialize( IJsonValue serialized )
    {
      // A value that is not a JSON object makes this throw InvalidOperationException before any
      // property is assigned.
      var obj = serialized.GetObject();
      if (obj == null)
        throw new InvalidOperationException();

      // EventId.Values resolves to the type's static member, since property and type share a name.
      // A stored name matching no value leaves the property null, and the same holds for the other
      // enum-like lookups below.
      this.EventId = EventId.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["eventId"] ) );
      this.EventType = EventType.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["eventType"] ) );
      MacAddress = JsonSerializer.DeserializeStringValue( obj.Properties["macAddress"] );
      IPAddress = JsonSerializer.DeserializeStringValue( obj.Properties["ipAddress"] );
      HouseholdId = JsonSerializer.DeserializeStringValue( obj.Properties["houseHoldId"] );
      OSVersion = JsonSerializer.DeserializeStringValue( obj.Properties["osVersion"] );
      this.OperatingSystem = OperatingSystem.Values.FirstOrDefault( o => o.Name == JsonSerializer.DeserializeStringValue( obj.Properties["operatingSystem"] ) );
      this.UserType = UserType.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["userType"] ) );
      UserId = JsonSerializer.DeserializeStringValue( obj.Properties["userId"] );
      SoftwareKey = JsonSerializer.DeserializeStringValue( obj.Properties["softwareKey"] );
      SoftwareVersion = JsonSerializer.DeserializeStringValue( obj.Properties["softwareVersion"] );
      // A null timestamp becomes DateTime.MinValue through GetValueOrDefault instead of failing.
      Timestamp = JsonSerializer.DeserializeDateTimeValue( obj.Properties["timestamp"] ).GetValueOrDefault();
      this.DeviceType = DeviceType.Values.FirstOrDefault( d => d.Name == JsonSerializer.DeserializeStringValue( obj.Properties["deviceType"] ) );
      DeviceName = JsonSerializer.DeserializeStringValue( obj.Properties["deviceName"] );
      DeviceId = JsonSerializer.DeserializeStringValue( obj.Properties["deviceId"] );
    }

    #region explicit interface implementation

    /// <summary>
    /// The explicit members forward to the protected virtual methods, so a call through the
    /// interface reaches the most-derived override.
    /// </summary>
    IJsonValue ISerializable<IJsonValue>.Serialize()
    {
      return Serialize();
    }

    void ISerializable<IJsonValue>.Deserialize( IJsonValue serialized )
    {
      Deserialize( serialized );
    }

    #endregion

    #endregion
  }
}
