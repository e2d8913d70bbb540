/*
 * Sends the result of loading a boot configuration, adding its URI and a success flag to the
 * common fields. The constructor fixes the event id and type. ToBodyString appends the URI,
 * "Success" or "Fail", the CD= field and the device id, then a newline. The JSON form carries the
 * two extra fields as "bootConfigurationUri" and "succeeded".
 */
using System;
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
  public class BootConfigLoadMessage : BaseAVRMessage
  {
    public BootConfigLoadMessage() : base()
    {
      this.EventId = EventId.BOOT_CONFIG_LOAD;
      this.EventType = EventType.LANLEVIKClientInitiated;
    }

    #region BootConfigurationUri

    public Uri BootConfigurationUri { get; set; }

    protected virtual string AddBootConfigurationFileName( string bodyString )
    {
      // Calls ToString on the URI directly, so BootConfigurationUri must be set first; Validate
      // checks for that.
      return bodyString.AddValueToPipeSeparatedString( BootConfigurationUri.ToString() );
    }

    #endregion

    #region Succeeded

    public bool Succeeded { get; set; }

    protected virtual string AddSuccessResult( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( Succeeded ? "Success" : "Fail" );
    }

    #endregion

    public override bool Validate()
    {
      return base.Validate() && BootConfigurationUri != null;
    }

    public override string ToBodyString()
    {
      var value = base.ToBodyString();
      value = AddBootConfigurationFileName( value );
      value = AddSuccessResult( value );
      value = AddSoftwareVersionToBody( value );
      value = AddDeviceIdToBody( value );
      return value + "\n";
    }

    #region serialization/deserialization

    protected override IJsonValue Serialize()
    {
      var result = base.Serialize() as JsonObject;
      result.Properties.Add( "bootConfigurationUri" , BootConfigurationUri == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( BootConfigurationUri?.ToString() ) );
      result.Properties.Add( "succeeded" , JsonValue.CreateBooleanValue( Succeeded ) );
      return result;
    }

    protected override void Deserialize( IJsonValue serialized )
    {
      base.Deserialize( serialized );
      var obj = serialized.GetObject();
      if (obj == null)
        throw new InvalidOperationException();

      var bootConfigurationUri = JsonSerializer.DeserializeStringValue( obj.Properties["bootConfigurationUri"] );
      // A null or empty stored URI leaves the property unchanged. A non-empty string that the Uri
      // constructor cannot parse as an absolute URI makes it throw.
      if (!string.IsNullOrEmpty( bootConfigurationUri ))
        BootConfigurationUri = new Uri( bootConfigurationUri );

      // A null flag reads as false.
      Succeeded = JsonSerializer.DeserializeBooleanValue( obj.Properties["succeeded"] ).GetValueOrDefault();
    }

    #endregion
  }
}
