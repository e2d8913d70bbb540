/*
 * Builds the subscriber-initiated CUTV message, adding language, program reference number, call
 * letters, action, area and external id to the common fields. ToBodyString appends these in that
 * order after the base fields, then the CD= field, the device id and a newline. Serialize and
 * Deserialize carry the same extra fields as JSON. Validate tightens the base rules by requiring
 * action, area, software key, software version and device id.
 */
using System;
using System.Linq;
using Bellelin.TV.AVR.SDK.Serialization;
using SELTEREL.JSON;

using static Bellelin.TV.AVR.SDK.ExtensionMethods;

namespace Bellelin.TV.AVR.SDK.Model
{
  public class CUTVMessage : BaseAVRMessage
  {
    private const int MAX_LENGTH_CALL_LETTERS = 6;
    private const int MAX_LENGTH_PROGRAM_TITLE = 256;
    private const int MAX_LENGTH_EXTERNAL_ID = 50;
    
    public CUTVMessage() : base()
    {
      this.EventId = EventId.CUTV;
      this.EventType = EventType.SubscriberInitiated;
    }

    #region Language

    public string Language { get; set; }

    protected virtual string AddLanguageToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( Language );
    }

    #endregion

    #region ProgramReferenceNumber

    public string ProgramReferenceNumber { get; set; }

    protected virtual string AddProgramReferenceNumberToBody( string bodyString )
    {
      // Only the reference number is passed isOptional: true here; the other fields go through the
      // extension's default handling.
      return bodyString.AddValueToPipeSeparatedString( ProgramReferenceNumber , isOptional: true );
    }

    #endregion

    #region CallLetters

    public string CallLetters { get; set; }

    protected virtual string AddCallLettersToBody( string bodyString )
    {
      // Call letters are passed a 6-character limit and the external id below 50; Validate checks
      // neither length.
      return bodyString.AddValueToPipeSeparatedString( CallLetters , MAX_LENGTH_CALL_LETTERS );
    }

    #endregion

    #region Action

    public CUTVAction Action { get; set; }

    protected virtual string AddActionToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( Action?.Name );
    }

    #endregion

    #region Area

    public CUTVArea Area { get; set; }

    protected virtual string AddAreaToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( Area?.Name );
    }

    #endregion

    #region ExternalId

    public string ExternalId { get; set; }

    protected virtual string AddExternalIdToBody( string bodyString )
    {
      return bodyString.AddValueToPipeSeparatedString( ExternalId , MAX_LENGTH_EXTERNAL_ID );
    }

    #endregion

    /// <summary>
    /// The trailing newline ends the body and is counted by MessageSizeInBytes.
    /// </summary>
    public override string ToBodyString()
    {
      var value = base.ToBodyString();
      value = AddLanguageToBody( value );
      value = AddProgramReferenceNumberToBody( value );
      value = AddCallLettersToBody( value );
      value = AddActionToBody( value );
      value = AddAreaToBody( value );
      value = AddExternalIdToBody( value );
      value = AddSoftwareVersionToBody( value );
      value = AddDeviceIdToBody( value );
      return value + "\n";
    }

    /// <summary>
    /// EventId is public and settable, so it is checked again here. Language, call letters,
    /// external id and reference number are not required.
    /// </summary>
    public override bool Validate()
    {
      if (!base.Validate())
        return false;

      if (this.EventId != EventId.CUTV)
        return false;

      if (Action == null)
        return false;

      if (Area == null)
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
    /// Empty call letters, external id and reference number are written as JSON null. Language
    /// becomes null only when it is null, so an empty language is kept as an empty string.
    /// </summary>
    protected override IJsonValue Serialize()
    {
      var result = base.Serialize() as JsonObject;
      result.Properties.Add( "language" , Language == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( Language ) );
      result.Properties.Add( "callLetters" , string.IsNullOrEmpty( CallLetters ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( CallLetters ) );
      result.Properties.Add( "action" , Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( Action.Name ) );
      result.Properties.Add( "area" , Area == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( Area.Name ) );
      result.Properties.Add( "externalId" , string.IsNullOrEmpty( ExternalId ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( ExternalId ) );
      result.Properties.Add( "programReferenceNumber" , string.IsNullOrEmpty( ProgramReferenceNumber ) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue( ProgramReferenceNumber ) );
      return result;
    }

    /// <summary>
    /// Reads the same JSON value twice, first in the base for the common fields and then for the
    /// CUTV fields. An action or area name that matches no CUTVAction or CUTVArea value comes back
    /// as null, which then fails Validate.
    /// </summary>
    protected override void Deserialize( IJsonValue serialized )
    {
      base.Deserialize( serialized );
      var obj = serialized.GetObject();
      if (obj == null)
        throw new InvalidOperationException();

      Language = JsonSerializer.DeserializeStringValue( obj.Properties["language"] );
      CallLetters = JsonSerializer.DeserializeStringValue( obj.Properties["callLetters"] );
      Action = CUTVAction.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["action"] ) );
      Area = CUTVArea.Values.FirstOrDefault( v => v.Name == JsonSerializer.DeserializeStringValue( obj.Properties["area"] ) );
      ExternalId = JsonSerializer.DeserializeStringValue( obj.Properties["externalId"] );
      ProgramReferenceNumber = JsonSerializer.DeserializeStringValue( obj.Properties["programReferenceNumber"] );
    }

    #endregion
  }
}
