/*
 * Lets the application convert its IAccount interface to and from strings by passing the work to
 * two injected converters that handle the domain Account type. Converting to a string accepts only
 * IAccount instances that are Account objects and hands them to the domain-to-string converter.
 * Converting from a string calls the string-to-domain converter directly, and its Account result
 * is returned as IAccount. Each explicit interface method forwards to a protected virtual
 * overload, which subclasses can override one direction at a time.
 */
#region References

using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;

#endregion

namespace Bellelin.TV.Application.Converters
{
    public class AccountToStringConverter : IConverter<IAccount, string>, IConverter<string, IAccount>
    {
        #region Properties

        private readonly IConverter<Account, string> _DomainAccountToStringConverter;

        private readonly IConverter<string, Account> _StringToDomainAccountConverter;

        #endregion

        #region Constructors

        public AccountToStringConverter(IConverter<Account, string> domainAccountToStringConverter, IConverter<string, Account> stringToDomainAccountConverter)
        {
            if (domainAccountToStringConverter == null) throw new ArgumentNullException("domainAccountToStringConverter");
            if (stringToDomainAccountConverter == null) throw new ArgumentNullException("stringToDomainAccountConverter");

            _DomainAccountToStringConverter = domainAccountToStringConverter;
            _StringToDomainAccountConverter = stringToDomainAccountConverter;
        }

        #endregion

        #region IConverter<IAccount, string>

        string IConverter<IAccount, string>.Convert(IAccount source)
        {
            return Convert(source);
        }

        protected virtual string Convert(IAccount source)
        {
            // Any other IAccount implementation, including null, throws InvalidCastException
            // instead of reaching the domain converter.
            if (source is Account)
                return _DomainAccountToStringConverter.Convert((Account)source);
            else
                throw new InvalidCastException();
        }

        #endregion

        #region IConverter<string, IAccount>

        IAccount IConverter<string, IAccount>.Convert(string source)
        {
            return Convert(source);
        }

        protected virtual IAccount Convert(string source)
        {
            return _StringToDomainAccountConverter.Convert(source);
        }

        #endregion
    }
}
