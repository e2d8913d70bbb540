using Selberio.Core;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Converters;

using System;
using System.Text;

using DomainModel = Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Converters.DataModel
{
    /// <summary>
    /// Converter that converts a <see cref="DomainModel.Account" /> instance to a <see cref="string" />
    /// </summary>
    public class DomainAccountToStringConverter : IConverter<DomainModel.Account, string>, IConverter<string, DomainModel.Account>
    {
        /// <summary>
        /// Serialisation passes through the data-model account converter, so the text format is the
        /// one it writes.
        /// </summary>
        private readonly IConverter<IAccount, string> _DataAccountToStringConverter;
        private readonly IConverter<string, IAccount> _StringToDataAccountConverter;

        public DomainAccountToStringConverter(
            IConverter<IAccount, string> dataAccountToStringConverter,
            IConverter<string, IAccount> stringToDataAccountConverter
        )
        {
            _DataAccountToStringConverter =
                dataAccountToStringConverter ?? throw new ArgumentNullException(nameof(dataAccountToStringConverter));

            _StringToDataAccountConverter =
                stringToDataAccountConverter ?? throw new ArgumentNullException(nameof(stringToDataAccountConverter));
        }

        /// <summary>
        /// Converts a <see cref="DomainModel.Account" /> instance to a <see cref="string" />
        /// </summary>
        /// <param name="source">The <see cref="DomainModel.Account" /> instance that needs to be converted</param>
        /// <returns>The serialized account data</returns>
        string IConverter<DomainModel.Account, string>.Convert(DomainModel.Account source) => Convert(source);

        protected virtual string Convert(DomainModel.Account source)
        {
            // Gets the data account that the domain account decorates, if there is one.
            IAccount account = source.ConvertDecorating<DomainModel.Account, IAccount>();

            if (account != null)
            {
                return _DataAccountToStringConverter.Convert(account);
            }

            // With no underlying data account, an empty JSON object is written instead of
            // throwing. Reading that text back then fails when the required properties are looked
            // up in the service account converter.
            return JsonObject.CreateJsonObject().Stringify();
        }

        /// <summary>
        /// Converts a <see cref="string" /> instance to a <see cref="DomainModel.Account" />
        /// </summary>
        /// <param name="source">The <see cref="string" /> instance that needs to be converted</param>
        /// <returns>The deserialized account</returns>
        DomainModel.Account IConverter<string, DomainModel.Account>.Convert(string source) => Convert(source);

        /// <summary>
        /// The domain account wraps whatever data account the inner converter returns; the string
        /// is not read here.
        /// </summary>
        protected virtual DomainModel.Account Convert(string source)
        {
            return new DomainModel.Account(_StringToDataAccountConverter.Convert(source));
        }
    }
}
