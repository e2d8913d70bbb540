using System;
using System.Linq;

using Selberio.Core;

using SELTEREL.JSON;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
	/// <summary>
	/// The JSON form uses the keys "Error" and "ErrorDescription", not the wire names "error" and
	/// "error_description" that the parsers read.
	/// </summary>
	public class ClientRegistrationErrorResponse : ClientRegistrationResponse
	{
		private const string ErrorKey = "Error";
		private const string ErrorDescriptionKey = "ErrorDescription";

		public virtual RegistrationErrorCode Error { get; set; }
		public virtual string ErrorDescription { get; set; }

		/// <summary>
		/// Deserializes the input <see cref="IJsonValue"/> into the 
		/// instance of type <see cref="ClientRegistrationErrorResponse"/> on which it is called.
		/// </summary>
		/// <param name="serialized">Object of type <see cref="IJsonValue"/> being deserialized.</param>
		protected override void Deserialize(IJsonValue serialized)
		{
			JsonObject jsonObject = serialized?.GetObject() ?? throw new InvalidOperationException();

			// A name that matches no known code leaves Error at its default instead of throwing.
			this.Error = RegistrationErrorCodes.Values.FirstOrDefault(
				rec => rec.Name == jsonObject.Properties[ErrorKey].DeserializeStringValue());
			// Both keys are read through the indexer, so input missing either one fails. Output
			// from Serialize always has both.
			this.ErrorDescription = jsonObject.Properties[ErrorDescriptionKey].DeserializeStringValue();
		}

		/// <summary>
		/// Serializes the instance of type <see cref="ClientRegistrationErrorResponse"/> on which it is called.
		/// </summary>
		/// <returns>An instance of type <see cref="IJsonValue"/>.</returns>
		protected override IJsonValue Serialize()
		{
			JsonObject result = JsonObject.CreateJsonObject();

			// Error must not be null here, because its Name is read.
			result.Properties.Add(ClientRegistrationErrorResponse.ErrorKey, this.Error.Name.SerializeValue());
			result.Properties.Add(ClientRegistrationErrorResponse.ErrorDescriptionKey, this.ErrorDescription.SerializeValue());

			return result;
		}
	}
}
