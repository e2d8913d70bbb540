using System;

namespace Bellelin.TV.DomainModelServices.Converters
{
    /// <summary>
    /// Factory of the default converters the domain services take when none is passed in. Each
    /// converter is created once, on first access, and shared afterwards.
    /// </summary>
    public static partial class ConverterFactory
    {
        private static readonly Lazy<AccountsResultConverter> _AccountConverter = new Lazy<AccountsResultConverter>(
            () => new AccountsResultConverter(DomainModel.Converters.ConverterFactory.AccountConverter, ErrorConverter));

        private static readonly Lazy<DomainModel.Converters.ErrorConverter> _ErrorConverter = new Lazy<DomainModel.Converters.ErrorConverter>(
            () => new DomainModel.Converters.ErrorConverter());

        private static readonly Lazy<ParentalControlSettingsResultConverter> _ParentalControlConverter = new Lazy<ParentalControlSettingsResultConverter>(
            () => new ParentalControlSettingsResultConverter(DomainModel.Converters.ConverterFactory.ParentalControlSettingsConverter, ErrorConverter));

        private static readonly Lazy<ConsentConverter> _ConsentConverter = new Lazy<ConsentConverter>(
            () => new ConsentConverter());

        /// <summary>
        /// Converts the data accounts result (Bellelin.TV.Services.AccountService.IGetAccountsResult) to a domain result.
        /// </summary>
        public static AccountsResultConverter AccountConverter => _AccountConverter.Value;

        /// <summary>
        /// Converts data model errors and error codes to their domain model counterparts.
        /// </summary>
        public static DomainModel.Converters.ErrorConverter ErrorConverter => _ErrorConverter.Value;

        /// <summary>
        /// Converts the data parental control settings result (Bellelin.TV.Services.ParentalControlService.IGetParentalControlSettingsResult)
        /// to a domain result.
        /// </summary>
        public static ParentalControlSettingsResultConverter ParentalControlConverter => _ParentalControlConverter.Value;

        /// <summary>
        /// Converts consents, consent types and the get/set consent results.
        /// </summary>
        public static ConsentConverter ConsentConverter => _ConsentConverter.Value;
    }
}
