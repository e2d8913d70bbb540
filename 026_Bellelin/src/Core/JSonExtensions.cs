/*
 * Builds JSON arrays of strings, keeping the input order, for the claim and hardware serializers;
 * the Uri overload converts each address to its absolute form first.
 */
using System;
using System.Linq;
using SELTEREL.JSON;

namespace Bellelin.Core
{
    internal static class JSonExtensions
    {
        public static IJsonValue ToJson(this System.Collections.Generic.IEnumerable<string> array)
        {
            JsonArray jsonRedirectUris = JsonArray.CreateJsonArray();
            foreach (string redirectUri in array)
            {
                jsonRedirectUris.Values.Add(JsonValue.CreateStringValue(redirectUri));
            }
            return jsonRedirectUris;
        }

        public static IJsonValue ToJson(this System.Collections.Generic.IEnumerable<Uri> array)
        {
            return ToJson(array.Select(uri => uri.AbsoluteUri));
        }
    }
}
