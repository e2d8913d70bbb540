/*
 * Maps a single-consent success response to a JSON object and back, using the property names from
 * Keys. Serialize writes all eight consent fields, seven as strings and the feedback flag as a
 * boolean. Deserialize accepts only a JSON object and checks six mandatory keys through
 * VerifyMandatoryKeys. It then picks one of four UserConsent constructions, depending on which of
 * the two optional keys (video URL and help video content id) are present. The explicit
 * ISerializer members forward to the protected virtual methods, so a subclass can override either
 * direction while callers use the interface.
 */
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Serialization.JSON
{
    internal class GetConsentResponseSuccessJsonSerializer 
            :  ISerializer< GetConsentSuccessResponse, IJsonValue >
    {
        internal GetConsentResponseSuccessJsonSerializer()
        { }

        /// <summary>
        /// Adds all eight keys every time, including the two that Deserialize treats as optional;
        /// ConsentId and ConsentValue are unwrapped to their Value strings first.
        /// </summary>
        protected virtual IJsonValue Serialize( GetConsentSuccessResponse getConsentResponseSuccess )
        {
            var responseJson = JsonObject.CreateJsonObject();

            responseJson.Properties.Add( Keys.ConsentId, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentId.Value ) );
            responseJson.Properties.Add( Keys.ConsentValue, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentValue.Value ) );
            responseJson.Properties.Add( Keys.ConsentDescription, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentDescription ) );
            responseJson.Properties.Add( Keys.ConsentTooltip, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentTooltip ) );
            responseJson.Properties.Add( Keys.ConsentFeedback, JsonValue.CreateBooleanValue( getConsentResponseSuccess.UserConsent.ConsentFeedback ) );
            responseJson.Properties.Add( Keys.ConsentVideoUrl, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentVideoUrl ) );
            responseJson.Properties.Add( Keys.ConsentIntroduction, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentIntroduction ) );
            responseJson.Properties.Add( Keys.ConsentHelpVideoContentId, JsonValue.CreateStringValue( getConsentResponseSuccess.UserConsent.ConsentHelpVideoContentId ) );

            return responseJson;
        }

        protected virtual GetConsentSuccessResponse Deserialize( IJsonValue getConsentResponseSuccessJsonValue )
        {
            // A JSON array, string or any other non-object value is rejected before any key is
            // read, and the exception message is only the parameter name.
            if( getConsentResponseSuccessJsonValue.ValueType != JsonValueType.Object )
            {
                throw new System.InvalidOperationException(nameof( getConsentResponseSuccessJsonValue ));
            }

            JsonObject responseJsonObject = getConsentResponseSuccessJsonValue.GetObject();

            // The video URL and help video content id are not listed because the branches below
            // handle their absence.
            List<string> mandatoryKeys = new List<string>()
                                         {
                                                 Keys.ConsentId,
                                                 Keys.ConsentValue,
                                                 Keys.ConsentDescription,
                                                 Keys.ConsentTooltip,
                                                 Keys.ConsentFeedback,
                                                 Keys.ConsentIntroduction
                                         };

            // Throws before any indexer lookup, so the six Properties[...] reads below cannot fail
            // on a missing key.
            VerifyMandatoryKeys( mandatoryKeys, responseJsonObject );

            var consentId = new ConsentId( responseJsonObject.Properties[ Keys.ConsentId ].GetString() );
            // Matches the JSON string against each known value's Name; an unmatched string gives
            // FirstOrDefault's default instead of an exception.
            var consentValue = ConsentValues.Values.FirstOrDefault( v => v.Name == responseJsonObject.Properties[ Keys.ConsentValue ].GetString() );
            var consentDescription = responseJsonObject.Properties[ Keys.ConsentDescription ].GetString();
            var consentTooltip = responseJsonObject.Properties[ Keys.ConsentTooltip ].GetString();
            var consentFeedback = responseJsonObject.Properties[ Keys.ConsentFeedback ].GetBoolean();
            var consentIntroduction = responseJsonObject.Properties[ Keys.ConsentIntroduction ].GetString();

            // Each optional key is either present or absent, which gives four cases. For example,
            // an object with help_video_content_id but no video_url fails this test, passes the
            // next one, and gets a null video URL.
            if( responseJsonObject.Properties.TryGetValue( Keys.ConsentVideoUrl, out var consentVideoUrl )
                && responseJsonObject.Properties.TryGetValue( Keys.ConsentHelpVideoContentId, out var consentHelpVideoContentId ) )
            {
                return new GetConsentSuccessResponse( new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback,
                                                                       consentVideoUrl.GetString(), consentIntroduction, consentHelpVideoContentId.GetString() ) );
            }
            else if( !responseJsonObject.Properties.TryGetValue( Keys.ConsentVideoUrl, out var _ )
                     && responseJsonObject.Properties.TryGetValue( Keys.ConsentHelpVideoContentId, out consentHelpVideoContentId ) )
            {
                return new GetConsentSuccessResponse( new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback, null,
                                                                       consentIntroduction, consentHelpVideoContentId.GetString() ) );
            }
            else if( responseJsonObject.Properties.TryGetValue( Keys.ConsentVideoUrl, out consentVideoUrl )
                     && !responseJsonObject.Properties.TryGetValue( Keys.ConsentHelpVideoContentId, out var _ ) )
            {
                return new GetConsentSuccessResponse( new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback,
                                                                       consentVideoUrl.GetString(), consentIntroduction, null ) );
            }

            // Reached only when neither optional key is present; it uses the shorter constructor,
            // which takes no video URL or help video content id.
            return new GetConsentSuccessResponse( new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback, consentIntroduction ) );
        }

        /// <summary>
        /// Stops at the first missing key in list order; the message is always the parameter name,
        /// so it does not say which key was missing.
        /// </summary>
        private void VerifyMandatoryKeys( List< string > mandatoryKeys, JsonObject jsonObject )
        {
            foreach( var mandatoryKey in mandatoryKeys )
            {
                if( !jsonObject.Properties.Keys.Contains( mandatoryKey ) )
                {
                    throw new System.InvalidOperationException(nameof( jsonObject ));
                }
            }
        }

        #region Explicit ISerializer Members

        /// <summary>
        /// The explicit implementation keeps the interface method off the class's own surface and
        /// routes the call through the overridable protected method.
        /// </summary>
        IJsonValue ISerializer<GetConsentSuccessResponse, IJsonValue>.Serialize( GetConsentSuccessResponse instance )
        {
            return Serialize( instance );
        }

        GetConsentSuccessResponse ISerializer<GetConsentSuccessResponse, IJsonValue>.Deserialize( IJsonValue serialized )
        {
            return Deserialize( serialized );
        }

        #endregion
    }
}
