/*
 * Turns an HTTP request method into a JSON object and back, nesting its token through
 * TokenToJsonConverter and its cacheability through CacheabilityConverter. Null and JSON null map
 * to each other both ways. On reading, the token is decoded first and looked up among
 * RequestMethods.UnderstoodRequestMethods. The other stored properties are used to build a new
 * RequestMethod only when no understood method matches. The single instance comes from the static
 * constructor through Instance.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Caching;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using static Bellelin.Core.RFCs.RFC7230;

namespace Bellelin.Core.HTTP.Serialization
{
	internal class RequestMethodToJsonConverter: BaseBidirectionalConverter<RequestMethod, IJsonValue>
	{
		/// <summary>
		/// Writing and reading both use these property names, so renaming one makes JSON written
		/// with the old name unreadable.
		/// </summary>
		private const string PropertyNameToken = "Token";
		private const string PropertyNameIsSafe = "IsSafe";
		private const string PropertyNameIsIdempotent = "IsIdempotent";
		private const string PropertyNameCacheability = "Cacheability";
		private const string PropertyNameTransfersPayload = "TransfersPayload";

		private static readonly JsonValueType ExpectedType = JsonValueType.Object;

		static RequestMethodToJsonConverter() {
			Instance = new RequestMethodToJsonConverter();
		}

		public static IBidirectionalConverter<RequestMethod, IJsonValue> Instance { get; }

		private RequestMethodToJsonConverter() { }

		protected override IJsonValue Convert(RequestMethod method) {
			IJsonValue returnValue;

			if (method == null)
				returnValue = JsonValue.CreateNullValue();
			else {
				// The result has the shape
				// {"Token":{"Value":...},"IsSafe":...,"IsIdempotent":...,"Cacheability":...,"TransfersPayload":...}.
				JsonObject methodAsJson = JsonObject.CreateJsonObject();

				IJsonValue token = TokenToJsonConverter.Instance.Convert(method.Token);
				methodAsJson.Properties.Add(PropertyNameToken, token);

				JsonValue isSafe = JsonValue.CreateBooleanValue(method.IsSafe);
				methodAsJson.Properties.Add(PropertyNameIsSafe, isSafe);

				JsonValue isIdempotent = JsonValue.CreateBooleanValue(method.IsIdempotent);
				methodAsJson.Properties.Add(PropertyNameIsIdempotent, isIdempotent);

				IJsonValue cacheability = CacheabilityConverter.Instance.Convert(method.Cacheability);
				methodAsJson.Properties.Add(PropertyNameCacheability, cacheability);

				JsonValue transfersPayload = JsonValue.CreateBooleanValue(method.TransfersPayload);
				methodAsJson.Properties.Add(PropertyNameTransfersPayload, transfersPayload);

				returnValue = methodAsJson;
			}

			return (returnValue);
		}

		protected override RequestMethod Convert(IJsonValue json) {
			RequestMethod returnValue = null;

			if (json == null) throw new ArgumentNullException("json");

			if (json.ValueType != JsonValueType.Null) {
				if (json.ValueType != ExpectedType) throw new ArgumentException(
					"Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType)
					+ ". Received " + Enum.GetName(typeof(JsonValueType), json.ValueType) + ".",
					"json"
				);

				var jsonProperties = json.GetObject().Properties;

				// The token is decoded first because it is the key for the lookup below.
				Token token = TokenToJsonConverter.Instance.Convert(jsonProperties[PropertyNameToken]);

				// A match is found with Token's == operator. A matched understood instance is
				// returned as is, and its stored IsSafe, IsIdempotent, Cacheability and
				// TransfersPayload values are never read.
				returnValue =
					RequestMethods.UnderstoodRequestMethods.FirstOrDefault(c => c.Token == token);

				// Only for a token with no understood match are the remaining four properties read
				// to build a new method.
				if (returnValue == null) returnValue = new RequestMethod(
					token,
					jsonProperties[PropertyNameIsSafe].GetBoolean(),
					jsonProperties[PropertyNameIsIdempotent].GetBoolean(),
					CacheabilityConverter.Instance.Convert(jsonProperties[PropertyNameCacheability]),
					jsonProperties[PropertyNameTransfersPayload].GetBoolean()
				);
			}

			return (returnValue);
		}
	}
}
