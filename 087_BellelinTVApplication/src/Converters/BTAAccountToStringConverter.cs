/*
 * Serializes a BTA integration account into a JSON object string with five named properties, and
 * parses such a string back into an account. Each interface method only forwards to a protected
 * virtual overload, so a subclass can replace either direction. Both directions declare the same
 * five key names as local constants. A key renamed on one side only would stop strings written by
 * one direction from being read by the other.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using SELTEREL.JSON;
using Account = global::Bellelin.TV.BTAIntegration.Model.Account;

namespace Bellelin.TV.Application.Converters
{
    public class BTAAccountToStringConverter : IConverter<Account, string>, IConverter<string, Account>
    {
        string IConverter<Account, string>.Convert(Account source)
        {
            return Convert(source);
        }

        protected virtual string Convert(Account source)
        {
            const string accountNumber = "accountNumber";
            const string accountSite = "accountSite";
            const string houseHoldId = "houseHoldId";
            const string id = "id";
            const string v7QuiescentRebootRecommendedAfter = "v7QuiescentRebootRecommendedAfter";

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            // Account number and the reboot interval are read through the IAccount interface, and
            // the id through IIdentifiable<string>, rather than from the Account type directly;
            // each value is serialized on its own before it is added under its key.
            jsonObject.Properties.Add(accountNumber, JsonSerializer.SerializeValue(((IAccount)source).AccountNumber));
            jsonObject.Properties.Add(accountSite, JsonSerializer.SerializeValue(source.AccountSite));
            jsonObject.Properties.Add(houseHoldId, JsonSerializer.SerializeValue(source.HouseHoldId));
            jsonObject.Properties.Add(id, JsonSerializer.SerializeValue(((IIdentifiable<string>)source).Id));
            jsonObject.Properties.Add(v7QuiescentRebootRecommendedAfter, JsonSerializer.SerializeValue(((IAccount)source).V7QuiescentRebootRecommendedAfter));
            return jsonObject.Stringify();
        }

        Account IConverter<string, Account>.Convert(string source)
        {
            return Convert(source);
        }

        protected virtual Account Convert(string source)
        {
            const string accountNumber = "accountNumber";
            const string accountSite = "accountSite";
            const string houseHoldId = "houseHoldId";
            const string id = "id";
            const string v7QuiescentRebootRecommendedAfter = "v7QuiescentRebootRecommendedAfter";


            // Both a null result from the reader and a null from GetObject end in the null check
            // below, so unusable input fails with InvalidOperationException here rather than with
            // a NullReferenceException at the property reads.
            JsonObject json = new JsonReader(new System.IO.StringReader(source)).ReadToEnd()?.GetObject();
            if (json is null)
            {
                throw new InvalidOperationException();
            }
            // Every property is read by key, so the string must contain all five keys the
            // serializing overload writes.
            string deserializedId = JsonSerializer.DeserializeStringValue(json.Properties[id]);
            string deserializedAccountNumber = JsonSerializer.DeserializeStringValue(json.Properties[accountNumber]);
            var deserializedV7QuiescentRebootRecommendedAfter = JsonSerializer.DeserializeTimeSpanValue(json.Properties[v7QuiescentRebootRecommendedAfter]);
            // Id, account number and reboot interval are what the constructor takes; site and
            // household id are assigned afterwards through the initializer.
            return new Account(deserializedId, deserializedAccountNumber, deserializedV7QuiescentRebootRecommendedAfter)
            {
                AccountSite = JsonSerializer.DeserializeStringValue(json.Properties[accountSite]),
                HouseHoldId = JsonSerializer.DeserializeStringValue(json.Properties[houseHoldId])
            };
        }
    }
}
