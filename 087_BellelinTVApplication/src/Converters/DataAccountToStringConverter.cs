/*
 * Serializes data-model accounts by delegating to the BTA account converters. Only an instance of
 * the BTA Account type can be written; any other IAccount, and null, throws InvalidCastException.
 * Reading a string always yields whatever the BTA string converter returns, typed as IAccount.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Account = global::Bellelin.TV.BTAIntegration.Model.Account;

namespace Bellelin.TV.Application.Converters
{
    public class DataAccountToStringConverter : IConverter<IAccount, string>, IConverter<string, IAccount>
    {
        private readonly IConverter<Account, string> _BTAAccountToStringConverter;
        private readonly IConverter<string, Account> _StringToBTAAccountConverter;

        public DataAccountToStringConverter(IConverter<Account, string> btaAccountToStringConverter, IConverter<string, Account> stringToBTAAccountConverter)
        {
            _BTAAccountToStringConverter = btaAccountToStringConverter ?? throw new ArgumentNullException(nameof(btaAccountToStringConverter));
            _StringToBTAAccountConverter = stringToBTAAccountConverter ?? throw new ArgumentNullException(nameof(stringToBTAAccountConverter));
        }

        string IConverter<IAccount, string>.Convert(IAccount source)
        {
            return Convert(source);
        }

        protected virtual string Convert(IAccount source)
        {
            // A null source fails this pattern match too, so null ends in InvalidCastException
            // rather than in a null result.
            if (source is Account btaAccount)
            {
                return _BTAAccountToStringConverter.Convert(btaAccount);
            }
            else
            {
                throw new InvalidCastException();
            }
        }

        IAccount IConverter<string, IAccount>.Convert(string source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Unlike writing, reading needs no type check, because the result is only widened from
        /// Account to IAccount.
        /// </summary>
        protected virtual IAccount Convert(string source)
        {
            return _StringToBTAAccountConverter.Convert(source);
        }
    }
}
