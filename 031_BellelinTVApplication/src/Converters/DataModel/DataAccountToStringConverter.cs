using Selberio.Core;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

using System;
using System.Text;

namespace Bellelin.TV.Application.Converters.DataModel
{
    /// <summary>
    /// Converter that converts an <see cref="IAccount" /> instance to a <see cref="string" />
    /// </summary>
    public class DataAccountToStringConverter : IConverter<IAccount, string>, IConverter<string, IAccount>
    {
        /// <summary>
        /// These inner converters define the JSON layout used for account data.
        /// </summary>
        private readonly IConverter<Account, string> _BTAAccountToStringConverter;
        private readonly IConverter<string, Account> _StringToBTAAccountConverter;

        public DataAccountToStringConverter(
            IConverter<Account, string> btaAccountToStringConverter,
            IConverter<string, Account> stringToBTAAccountConverter
        )
        {
            _BTAAccountToStringConverter =
                btaAccountToStringConverter ?? throw new ArgumentNullException(nameof(btaAccountToStringConverter));

            _StringToBTAAccountConverter =
                stringToBTAAccountConverter ?? throw new ArgumentNullException(nameof(stringToBTAAccountConverter));
        }

        /// <summary>
        /// Converts an <see cref="IAccount" /> instance to a <see cref="string" />
        /// </summary>
        /// <param name="source">The <see cref="IAccount" /> instance that needs to be converted</param>
        /// <returns>The serialized account data</returns>
        string IConverter<IAccount, string>.Convert(IAccount source) => this.Convert(source);

        /// <summary>
        /// Only the service Account type can be serialised; any other IAccount implementation, or
        /// null, throws an InvalidCastException.
        /// </summary>
        protected virtual string Convert(IAccount source)
        {
            if (source is Account account)
            {
                return _BTAAccountToStringConverter.Convert(account);
            }
            else throw new InvalidCastException();
        }

        /// <summary>
        /// Converts a <see cref="string" /> instance to an <see cref="IAccount" />
        /// </summary>
        /// <param name="source">The <see cref="string" /> instance that needs to be converted</param>
        /// <returns>The deserialized account</returns>
        IAccount IConverter<string, IAccount>.Convert(string source) => this.Convert(source);

        /// <summary>
        /// Deserialisation always produces a service Account, returned through the data-model
        /// interface.
        /// </summary>
        protected virtual IAccount Convert(string source)
        {
            return _StringToBTAAccountConverter.Convert(source);
        }
    }
}
