/*
 * Maps a consent-list success response to a JSON array of consent objects and back, using the
 * property names from Keys. Serialize builds one object per consent, in list order, and writes all
 * eight fields. Deserialize requires an array in which every element is an object. It turns each
 * element into a UserConsent through DeserializeUserConsent, which checks six mandatory keys with
 * VerifyMandatoryKeys and then picks a constructor by which optional video keys are present. The
 * explicit ISerializer members forward to the protected virtual methods, so subclasses can
 * override either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Serialization.JSON
{
    internal class GetConsentsResponseSuccessJsonSerializer 
            :  ISerializer< GetConsentsSuccessResponse, IJsonValue >
    {
        internal GetConsentsResponseSuccessJsonSerializer()
        { }

        protected virtual IJsonValue Serialize( GetConsentsSuccessResponse getConsentsResponseSuccess )
        {
            var responseJson = JsonArray.CreateJsonArray();

            // Counts the entries added so far, which is also the array's current length.
            int consentCounter = 0;
            foreach( var consent in getConsentsResponseSuccess.ConsentList )
            {
                var jsonObjectEntry = JsonObject.CreateJsonObject();
                jsonObjectEntry.Properties.Add( Keys.ConsentId, JsonValue.CreateStringValue( consent.ConsentId.Value ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentValue, JsonValue.CreateStringValue( consent.ConsentValue.Value ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentDescription, JsonValue.CreateStringValue( consent.ConsentDescription ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentTooltip, JsonValue.CreateStringValue( consent.ConsentTooltip ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentFeedback, JsonValue.CreateBooleanValue( consent.ConsentFeedback ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentVideoUrl, JsonValue.CreateStringValue( consent.ConsentVideoUrl ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentIntroduction, JsonValue.CreateStringValue( consent.ConsentIntroduction ) );
                jsonObjectEntry.Properties.Add( Keys.ConsentHelpVideoContentId, JsonValue.CreateStringValue( consent.ConsentHelpVideoContentId ) );

                // Inserting at the current length appends, so the array order matches ConsentList.
                // For example, three consents land at indexes 0, 1 and 2.
                responseJson.Values.Insert( consentCounter, jsonObjectEntry );
                consentCounter++;
            }

            return responseJson;
        }

        protected virtual GetConsentsSuccessResponse Deserialize( IJsonValue getConsentsResponseSuccessJsonValue )
        {
            // A single JSON object, the shape the single-consent serializer produces, is rejected
            // here; only arrays are accepted.
            if( getConsentsResponseSuccessJsonValue.ValueType != JsonValueType.Array )
            {
                throw new System.InvalidOperationException(nameof( getConsentsResponseSuccessJsonValue ));
            }

            // An empty JSON array skips the loop and yields a response with an empty consent list.
            var consentList = new List< API.Model.UserConsent >();

            var responseJsonArray = getConsentsResponseSuccessJsonValue.GetArray();

            foreach( var consentArrayEntry in responseJsonArray.Values )
            {
                // One non-object element, such as a bare string, throws and discards the consents
                // already read, so no partial list is ever returned.
                if( consentArrayEntry.ValueType != JsonValueType.Object )
                {
                    throw new System.InvalidOperationException(nameof( consentArrayEntry ));
                }

                consentList.Add( DeserializeUserConsent( consentArrayEntry.GetObject() ) );
            }

            return new GetConsentsSuccessResponse( consentList );
        }

        /// <summary>
        /// Builds one UserConsent from one array element by the same rules as the single-consent
        /// serializer: six mandatory keys first, then a constructor chosen by the optional keys.
        /// </summary>
        private API.Model.UserConsent DeserializeUserConsent( JsonObject responseJsonObject )
        {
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
            // Matches by the Name of each known value; a string with no match gives
            // FirstOrDefault's default instead of an exception.
            var consentValue = ConsentValues.Values.FirstOrDefault( v => v.Name == responseJsonObject.Properties[ Keys.ConsentValue ].GetString() );
            var consentDescription = responseJsonObject.Properties[ Keys.ConsentDescription ].GetString();
            var consentTooltip = responseJsonObject.Properties[ Keys.ConsentTooltip ].GetString();
            var consentFeedback = responseJsonObject.Properties[Keys.ConsentFeedback ].GetBoolean();
            var consentIntroduction = responseJsonObject.Properties[Keys.ConsentIntroduction ].GetString();

            // Four cases follow from the two optional keys. For example, an element with video_url
            // but no help_video_content_id fails this test and the next, reaches the third branch,
            // and gets a null help video content id.
            if( responseJsonObject.Properties.TryGetValue( Keys.ConsentVideoUrl, out var consentVideoUrl )
                && responseJsonObject.Properties.TryGetValue( Keys.ConsentHelpVideoContentId, out var consentHelpVideoContentId ) )
            {
                return new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback,
                                                                       consentVideoUrl.GetString(), consentIntroduction, consentHelpVideoContentId.GetString() );
            }
            else if( !responseJsonObject.Properties.TryGetValue( Keys.ConsentVideoUrl, out var _ )
                     && responseJsonObject.Properties.TryGetValue( Keys.ConsentHelpVideoContentId, out consentHelpVideoContentId ) )
            {
                return new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback, null,
                                                                       consentIntroduction, consentHelpVideoContentId.GetString() );
            }
            else if( responseJsonObject.Properties.TryGetValue( Keys.ConsentVideoUrl, out consentVideoUrl )
                     && !responseJsonObject.Properties.TryGetValue( Keys.ConsentHelpVideoContentId, out var _ ) )
            {
                return new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback,
                                                                       consentVideoUrl.GetString(), consentIntroduction, null );
            }

            // Reached only when neither optional key is present; it uses the shorter constructor
            // without the two video fields.
            return new API.Model.UserConsent( consentId, consentValue, consentDescription, consentTooltip, consentFeedback, consentIntroduction );
        }

        /// <summary>
        /// Stops at the first missing key in list order; the message is always the parameter name,
        /// not the missing key.
        /// </summary>
        private void VerifyMandatoryKeys( List< string > mandatoryKeys, JsonObject jsonObject )
        {
            foreach( var mandatoryKey in mandatoryKeys )
            {
                if( !jsonObject.Properties.Keys.Contains( mandatoryKey ) )
                {
                    throw new System.InvalidOperationException( nameof( jsonObject ) );
                }
            }
        }

        #region Explicit ISerializer Members

        /// <summary>
        /// Routes the interface call through the overridable protected method.
        /// </summary>
        IJsonValue ISerializer<GetConsentsSuccessResponse, IJsonValue>.Serialize( GetConsentsSuccessResponse instance )
        {
            return Serialize( instance );
        }

        GetConsentsSuccessResponse ISerializer<GetConsentsSuccessResponse, IJsonValue>.Deserialize( IJsonValue serialized )
        {
            return Deserialize( serialized );
        }

        #endregion
    }
}
