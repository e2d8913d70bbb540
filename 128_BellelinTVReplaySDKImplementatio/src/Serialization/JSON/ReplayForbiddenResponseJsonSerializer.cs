/*
 * Converts a ForbiddenResponse to and from a JSON object that holds a reason, a detail message and
 * an optional trace id. The interface methods forward to protected virtual Serialize and
 * Deserialize. Deserialize rejects non-objects and checks the required keys through
 * VerifyMandatoryKeys before it reads them.
 */
using SELTEREL.JSON;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Serialization;
using Bellelin.TV.Replay.SDK.API.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Replay.SDK.Implementation.Serialization.JSON
{
    public class ReplayForbiddenResponseJsonSerializer : ISerializer<ForbiddenResponse, IJsonValue>
    {
        protected virtual IJsonValue Serialize(ForbiddenResponse forbiddenResponse)
        {
            var forbiddenResponseJsonObject = JsonObject.CreateJsonObject();
            // The trace id is written only when it is non-empty, and reading it back with the key
            // absent gives String.Empty, so a null trace id comes back as an empty string.
            if (!String.IsNullOrEmpty(forbiddenResponse.TraceId))
            {
                forbiddenResponseJsonObject.Properties.Add(Keys.TraceId, JsonValue.CreateStringValue(forbiddenResponse.TraceId.ToString()));
            }
            forbiddenResponseJsonObject.Properties.Add(Keys.Reason, JsonValue.CreateStringValue(forbiddenResponse.Reason.Value));
            forbiddenResponseJsonObject.Properties.Add(Keys.DetailMessage, JsonValue.CreateStringValue(forbiddenResponse.DetailMessage));
            return forbiddenResponseJsonObject;
        }

        protected virtual ForbiddenResponse Deserialize(IJsonValue forbiddenResponseJsonValue)
        {
            // Arrays, strings and other non-object values are rejected before any key is read.
            if (forbiddenResponseJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(forbiddenResponseJsonValue));
            }
            var responseJsonObject = forbiddenResponseJsonValue.GetObject();
            var mandatoryResponseKeys = new List<string>
            {
                Keys.Reason,
                Keys.DetailMessage
            };
            VerifyMandatoryKeys(mandatoryResponseKeys, responseJsonObject);
            // The reason is found by matching its Name against the JSON string. With no match,
            // FirstOrDefault yields the element type's default, which is passed to the constructor
            // unchecked.
            var forbiddenReason = ForbiddenReasons.Values
                .Where(br => br.Name == responseJsonObject.Properties[Keys.Reason].GetString())
                .FirstOrDefault();
            var detailMessage = responseJsonObject.Properties[Keys.DetailMessage].GetString();
            var responseTraceId = String.Empty;
            if (responseJsonObject.Properties.Keys.Contains(Keys.TraceId))
            {
                responseTraceId = responseJsonObject.Properties[Keys.TraceId].GetString();
            }
            return new ForbiddenResponse(forbiddenReason, detailMessage, responseTraceId);
        }

        /// <summary>
        /// Throws on the first missing key in list order, with the text "jsonObject" from nameof as
        /// the message.
        /// </summary>
        private void VerifyMandatoryKeys(List<string> mandatoryKeys, JsonObject jsonObject)
        {
            foreach (var mandatoryKey in mandatoryKeys)
            {
                if (!jsonObject.Properties.Keys.Contains(mandatoryKey))
                {
                    throw new InvalidOperationException(nameof(jsonObject));
                }
            }
        }

        /// <summary>
        /// Explicit interface members forward to the protected virtual methods, so a subclass
        /// override also applies to callers that hold the interface.
        /// </summary>
        IJsonValue ISerializer<ForbiddenResponse, IJsonValue>.Serialize(ForbiddenResponse instance)
        {
            return this.Serialize(instance);
        }

        ForbiddenResponse ISerializer<ForbiddenResponse, IJsonValue>.Deserialize(IJsonValue serialized)
        {
            return this.Deserialize(serialized);
        }
    }
}
