/*
 * Carries a client registration failure as an error code plus free-text description, and maps both
 * to and from a JSON object. The JSON keys are the C# property names themselves, "Error" and
 * "ErrorDescription", produced by nameof.
 */
using System;
using System.Linq;
using SELTEREL.JSON;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	public class ClientRegistrationErrorResponse : ClientRegistrationResponse
	{
		private const string ErrorKey = nameof(Error);
		private const string ErrorDescriptionKey = nameof(ErrorDescription);

		public virtual RegistrationErrorCode Error { get; set; }

		public virtual string ErrorDescription { get; set; }

		protected override void Deserialize(IJsonValue serialized)
		{
			var obj = serialized?.GetObject();

			// Null input, or a value whose GetObject yields null, is rejected before any property
			// is read.
			if (obj == null)
			{
				throw new InvalidOperationException();
			}

			// The code is found by comparing its Name with the JSON string; if no known code
			// matches, FirstOrDefault leaves the type's default.
			Error = RegistrationErrorCodes.Values
				.FirstOrDefault(rec => rec.Name == JsonSerializer.DeserializeStringValue(obj.Properties[ErrorKey]));
			ErrorDescription = JsonSerializer.DeserializeStringValue(obj.Properties[ErrorDescriptionKey]);
		}

		protected override IJsonValue Serialize()
		{
			var jsonObject = JsonObject.CreateJsonObject();

			// Error.Name is read here, so Error must be set before serializing.
			jsonObject.Properties.Add(ErrorKey, JsonSerializer.SerializeValue(Error.Name));
			jsonObject.Properties.Add(ErrorDescriptionKey, JsonSerializer.SerializeValue(ErrorDescription));

			return jsonObject;
		}
	}
}
