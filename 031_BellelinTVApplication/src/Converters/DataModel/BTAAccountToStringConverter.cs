using Selberio.Core;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Bellelin.TV.Application.Converters.DataModel
{
    /// <summary>
    /// Converter that converts an <see cref="Account" /> instance to a <see cref="string" />
    /// </summary>
    public class BTAAccountToStringConverter : IConverter<Account, string>, IConverter<string, Account>
    {
        /// <summary>
        /// Converts an <see cref="Account" /> instance to a <see cref="string" />
        /// </summary>
        /// <param name="source">The <see cref="Account" /> instance that needs to be converted</param>
        /// <returns>The serialized account data</returns>
        string IConverter<Account, string>.Convert(Account source) => this.Convert(source);

        /// <summary>
        /// Writes the four account fields as JSON properties. The property names must match the
        /// ones read back when deserialising.
        /// </summary>
        protected virtual string Convert(Account source)
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();

            jsonObject.Properties.Add("accountNumber", JsonSerializer.SerializeValue(((IAccount)source).AccountNumber));
            jsonObject.Properties.Add("accountSite", JsonSerializer.SerializeValue(source.AccountSite));
            // The household id is written as a JSON number, so it is widened to a nullable double.
            jsonObject.Properties.Add("houseHoldId", JsonSerializer.SerializeValue((double?)source.HouseHoldId));
            jsonObject.Properties.Add("id", JsonSerializer.SerializeValue(((IIdentifiable<string>)source).Id));

            return jsonObject.Stringify();
        }

        /// <summary>
        /// Converts a <see cref="string" /> instance to an <see cref="Account" />
        /// </summary>
        /// <param name="source">The <see cref="string" /> instance that needs to be converted</param>
        /// <returns>The deserialized account</returns>
        Account IConverter<string, Account>.Convert(string source) => this.Convert(source);

        /// <summary>
        /// Reads back the JSON written above. Text that is not a JSON object throws an
        /// InvalidOperationException.
        /// </summary>
        protected virtual Account Convert(string source)
        {
            JsonObject jsonObject = new JsonReader(new StringReader(source)).ReadToEnd().GetObject();

            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            // The property indexer is used without any check, so the id, accountNumber,
            // accountSite and houseHoldId properties must all be present.
            string id = JsonSerializer.DeserializeStringValue(jsonObject.Properties["id"]);
            string accountNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["accountNumber"]);

            Account account = new Account(id, accountNumber)
            {
                AccountSite = JsonSerializer.DeserializeStringValue(jsonObject.Properties["accountSite"]),
                HouseHoldId = (int)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["houseHoldId"]).GetValueOrDefault()
            };

            return account;
        }
    }
}
