using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;
using IGetParentalControlSettingsResult = Bellelin.TV.Services.ParentalControlService.IGetParentalControlSettingsResult;

namespace Bellelin.TV.DomainModelServices.Converters
{
    /// <summary>
    /// Maps the data-model parental control settings result to a domain result holding either the converted
    /// settings or the converted error.
    /// </summary>
    public class ParentalControlSettingsResultConverter : IConverter<IGetParentalControlSettingsResult, IDomainModelResult<IParentalControlSettings>>
    {
        public ParentalControlSettingsResultConverter(
            IConverter<DataModel.IParentalControlSettings, IParentalControlSettings> parentalControlSettingsConverter,
            IConverter<DataModel.Error, Error> errorConverter)
        {
            this.ParentalControlSettingsConverter = parentalControlSettingsConverter ?? throw new ArgumentNullException(nameof(parentalControlSettingsConverter));
            this.ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        protected virtual IConverter<DataModel.IParentalControlSettings, IParentalControlSettings> ParentalControlSettingsConverter { get; }
        protected virtual IConverter<DataModel.Error, Error> ErrorConverter { get; }

        IDomainModelResult<IParentalControlSettings> IConverter<IGetParentalControlSettingsResult, IDomainModelResult<IParentalControlSettings>>.Convert(IGetParentalControlSettingsResult source)
        {
            // A null source yields a null result.
            if (source == null)
            {
                return null;
            }

            // On failure only the converted error is carried, with the HTTP details of the service result.
            if (source.IsSuccess == false)
            {
                return DomainModelResultFactory.Create<IParentalControlSettings>(source, this.ErrorConverter.Convert(source.Error));
            }

            return DomainModelResultFactory.Create(source, this.ParentalControlSettingsConverter.Convert(source.ParentalControlSettings));
        }
    }
}
