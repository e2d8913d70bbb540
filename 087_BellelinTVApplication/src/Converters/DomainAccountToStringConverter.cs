/*
 * Serializes domain accounts by first recovering a data-model account with ConvertDecorating and
 * then delegating to the injected data-account converter. When no data account can be recovered,
 * the result is the string of a newly created empty JSON object. Reading goes the other way: the
 * string becomes a data account, which is then wrapped in a new domain Account.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using SELTEREL.JSON;
using Account = Bellelin.TV.DomainModel.Account;
using IAccount = Bellelin.TV.DataModel.IAccount;

namespace Bellelin.TV.Application.Converters
{
    public class DomainAccountToStringConverter : IConverter<Account, string>, IConverter<string, Account>
    {
        private readonly IConverter<IAccount, string> _DataAccountToStringConverter;
        private readonly IConverter<string, IAccount> _StringToDataAccountConverter;

        public DomainAccountToStringConverter(IConverter<IAccount, string> dataAccountToStringConverter, IConverter<string, IAccount> stringToDataAccountConverter)
        {
            _DataAccountToStringConverter = dataAccountToStringConverter ?? throw new ArgumentNullException(nameof(dataAccountToStringConverter));
            _StringToDataAccountConverter = stringToDataAccountConverter ?? throw new ArgumentNullException(nameof(stringToDataAccountConverter));
        }

        string IConverter<Account, string>.Convert(Account source)
        {
            return Convert(source);
        }

        protected virtual string Convert(Account source)
        {
            // The domain account is not serialized itself; only the data account recovered from it
            // is.
            IAccount dataAccount = source.ConvertDecorating<Account, IAccount>();
            if (dataAccount != null)
            {
                return _DataAccountToStringConverter.Convert(dataAccount);
            }
            else
            {
                // A domain account with no recoverable data account still gives a JSON string
                // rather than null or an exception.
                return JsonObject.CreateJsonObject().Stringify();
            }
        }

        Account IConverter<string, Account>.Convert(string source)
        {
            return Convert(source);
        }

        protected virtual Account Convert(string source)
        {
            // Every call builds a new domain Account around the parsed data account, so two reads
            // of one string give two distinct objects.
            return new Account(_StringToDataAccountConverter.Convert(source));
        }
    }
}
