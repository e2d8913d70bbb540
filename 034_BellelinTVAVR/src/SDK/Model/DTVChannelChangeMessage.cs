/*
 * Builds the subscriber-initiated DTV_CH message, adding reference number, call letters, program
 * title, external id, resolution, featured content and start point to the common fields.
 * ToBodyString appends them in that order after the base fields, followed by the CD= field, the
 * device id and a newline. Validate requires a start point, software key, software version and
 * device id on top of the base checks. The JSON form carries each extra field under its own key.
 */
using System;
using System.Linq;
using Bellelin.TV.AVR.SDK.Serialization;
using SELTEREL.JSON;

using static Bellelin.TV.AVR.SDK.ExtensionMethods;

namespace Bellelin.TV.AVR.SDK.Model
{
  public class DTVChannelChangeMessage : BaseAVRMessage
  {
    /// <summary>
    /// Unlike the MAC, IP and device-name limits, these are only passed to the Add steps and never
    /// checked by Validate.
    /// </summary>
    private const int MAX_LENGTH_CALL_LETTERS = 6;
    private const int MAX_LENGTH_PROGRAM_TITLE = 256;
    private const int MAX_LENGTH_EXTERNAL_ID = 50;

    public DTVChannelChangeMessage() : base()
    {
      this.EventId = EventId.DTV_CH;
      this.EventType = EventType.SubscriberInitiated;
    }

    #region ProgramReferenceNumber

    public string ProgramReferenceNumber { get; set; }

    protected virtual string AddProgramReferenceNumberToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( ProgramReferenceNumber , isOptional: true );
    }

    #endregion

    #region CallLetters

    public string CallLetters { get; set; }

    protected virtual string AddCallLettersToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( CallLetters , MAX_LENGTH_CALL_LETTERS );
    }

    #endregion

    #region ProgramTitle

    public string ProgramTitle { get; set; }

    protected virtual string AddProgramTitleToBody( string bodyString )
    {
      // The title is the only field here that is passed both a length limit of 256 and isOptional:
      // true.
      return bodyString.AddValueToPipeSeparatedString( ProgramTitle , MAX_LENGTH_PROGRAM_TITLE, isOptional: true );
    }

    #endregion

    #region ExternalId

    public string ExternalId { get; set; }

    protected virtual string AddExternalIdToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( ExternalId , MAX_LENGTH_EXTERNAL_ID );
    }

    #endregion

    #region Resolution

    public Resolution Resolution { get; set; }

    protected virtual string AddResolutionToBody( string bodyString )
    {
      // A null resolution passes a null name; featured content and start point below do the same.
      return bodyString.AddValueToPipeSeparatedString( this.Resolution?.Name );
    }

    #endregion

    #region FeaturedContent

    public FeaturedContent FeaturedContent { get; set; }

    protected virtual string AddFeaturedContentToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( this.FeaturedContent?.Name );
    }

    #endregion

    #region StartPoint

    public StartPoint StartPoint { get; set; }

    protected virtual string AddStartPointToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( this.StartPoint?.Name );
    }

    #endregion

    /// <summary>
    /// The fields appended here sit at fixed positions after the base prefix, so adding or
    /// reordering calls shifts every later field, including the CD= field and the device id.
    /// </summary>
    public override string ToBodyString()
    {
      var value = base.ToBodyString();
      value = AddProgramReferenceNumberToBody( value );
      value = AddCallLettersToBody( value );
      value = AddProgramTitleToBody( value );
      value = AddExternalIdToBody( value );
      value = AddResolutionToBody( value );
      value = AddFeaturedContentToBody( value );
      value = AddStartPointToBody( value );
      value = AddSoftwareVersionToBody( value );
      value = AddDeviceIdToBody( value );
      return value + "\n";
    }

    /// <summary>
    /// Runs the base checks first, then re-checks EventId because it is settable. Resolution,
    /// featured content, title, call letters and external id are not required.
    /// </summary>
    public override bool Validate()
    {
      if (!base.Validate())
        return false;

      if (this.EventId != EventId.DTV_CH)
        return false;

      if (StartPoint == null)
        return false;

      if (string.IsNullOrEmpty( SoftwareKey ))
        return false;

      if (string.IsNullOrEmpty( SoftwareVersion ))
        return false;

      if (string.IsNullOrEmpty( DeviceId ))
        return false;

      return true;
    }

    #region serialization/deserialization

    /// <summary>
    /// Empty strings and null enum-like values are written as JSON null; set enum-like values are
    /// written by their Name.
    /// </summary>
    protected override IJsonValue Serialize()
    {
      var result = base.Serialize() as JsonObject;
      result.Properties.Add( "programReferenceNumber" , string.IsNullOrEmpty( ProgramReferenceNumber ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( ProgramReferenceNumber ) );
      result.Properties.Add( "callLetters" , string.IsNullOrEmpty( CallLetters ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( CallLetters ) );
      result.Properties.Add( "programTitle" , string.IsNullOrEmpty( ProgramTitle ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( ProgramTitle ) );
      result.Properties.Add( "externalId" , string.IsNullOrEmpty( ExternalId ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( ExternalId ) );
      result.Properties.Add( "resolution" , this.Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( this.Resolution.Name ) );
      result.Properties.Add( "featuredContent" , this.FeaturedContent == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( this.FeaturedContent.Name ) );
      result.Properties.Add( "startPoint" , this.StartPoint == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( this.StartPoint.Name ) );
      return result;
    }

    /// <summary>
    /// Base fields are restored first from the same JSON value. Resolution.Values,
    /// FeaturedContent.Values and StartPoint.Values resolve to the types' static members, since
    /// properties and types share names. An unmatched start point name comes back as null and then
    /// fails Validate.
    /// </summary>
    protected override void Deserialize( IJsonValue serialized )
    {
      base.Deserialize( serialized );
      var obj = serialized.GetObject();
      if (obj == null)
        throw new InvalidOperationException();

      ProgramReferenceNumber = JsonSerializer.DeserializeStringValue( obj.Properties["programReferenceNumber"] );
      CallLetters = JsonSerializer.DeserializeStringValue( obj.Properties["callLetters"] );
      ProgramTitle = JsonSerializer.DeserializeStringValue( obj.Properties["programTitle"] );
      ExternalId = JsonSerializer.DeserializeStringValue( obj.Properties["externalId"] );
      this.Resolution = Resolution.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["resolution"] ) );
      this.FeaturedContent = FeaturedContent.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["featuredContent"] ) );
      this.StartPoint = StartPoint.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["startPoint"] ) );
    }

    #endregion
  }
}
