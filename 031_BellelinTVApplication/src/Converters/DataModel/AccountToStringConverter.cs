/*
 * Serializes and deserializes accounts as strings by delegating to two injected converters that
 * work on the concrete domain Account type. Writing accepts any IAccount but handles only a
 * DomainModel.Account instance; reading returns whatever the string-to-account converter produces,
 * typed as IAccount.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters.DataModel
{
    public class AccountToStringConverter : IConverter<IAccount, string>,  IConverter<string, IAccount>
    {
        private readonly IConverter<DomainModel.Account, string> _DomainAccountToStringConverter;
        private readonly IConverter<string, DomainModel.Account> _StringToDomainAccountConverter;
        
        public AccountToStringConverter(
            IConverter<DomainModel.Account, string> domainAccountToStringConverter,
            IConverter<string, DomainModel.Account> stringToDomainAccountConverter
        )
        {
            _DomainAccountToStringConverter =
                domainAccountToStringConverter ?? throw new ArgumentNullException(nameof(domainAccountToStringConverter));

            _StringToDomainAccountConverter =
                stringToDomainAccountConverter ?? throw new ArgumentNullException(nameof(stringToDomainAccountConverter));
        }

        string IConverter<IAccount, string>.Convert(IAccount source) => Convert(source);

        protected virtual string Convert(IAccount source)
        {
            // Any other IAccount implementation, and null, fails this type pattern and raises
            // InvalidCastException instead of being passed on.
            if (source is DomainModel.Account account)
            {
                return _DomainAccountToStringConverter.Convert(account);
            }
            else throw new InvalidCastException();
        }

        IAccount IConverter<string, IAccount>.Convert(string source) => Convert(source);

        protected virtual IAccount Convert(string source)
        {
            // No null or empty check is done here; such input is handled however the injected
            // converter handles it.
            return _StringToDomainAccountConverter.Convert(source);
        }
    }
}
