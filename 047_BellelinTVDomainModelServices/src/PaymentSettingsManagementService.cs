using System;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using DataModel=Bellelin.TV.DataModel;
using DomainModel=Bellelin.TV.DomainModel;
using DomainModelServices=Bellelin.TV.DomainModelServices;
using ES = Bellelin.TV.Services.PaymentSettingsManagementService;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Turns calls in domain terms into calls on the data-level payment settings service,
    /// converting between the two models.
    /// </summary>
    public class PaymentSettingsManagementService : IPaymentSettingsManagementService
    {
        /// <summary>
        /// Contains the object used to perform the data operations.
        /// </summary>
        protected virtual ES.IPaymentSettingsManagementService DataPaymentSettingsManagementService { get; }

        /// <summary>
        /// Contains the object that converts the payment settings of data type to domain type.
        /// </summary>
        protected virtual IConverter<DataModel.IPaymentSettings, DomainModel.IPaymentSettings> DataPurchaseControlSettingsToDomainConverter { get; }

        /// <summary>
        /// Contains the object that converts the domain payment settings to data model.
        /// </summary>
        protected virtual IConverter<DomainModel.IPaymentSettings, DataModel.IPaymentSettings>
            DomainPurchaseControlSettingsToDataModel { get; }

        /// <summary>
        /// Contains the object used to create an instance of <see cref="DataModel.IPaymentSettings"/>.
        /// </summary>
        protected virtual IFactory<DataModel.IPaymentSettings> DataModelFactory { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentSettingsManagementService"/> type.
        /// </summary>
        /// <param name="dataPaymentSettingsManagementService">The object used to perform the data operations.</param>
        /// <param name="dataPurchaseControlSettingsToDomainConverter">The object used to convert payment settings of data type to domain type.</param>
        /// <param name="domainPurchaseControlSettingsToDataModelConverter">The object used to convert payment settings of domain type to data type.</param>
        /// <param name="dataModelFactory">The object used to create an instance of <see cref="DataModel.IPaymentSettings"/>.</param>
        public PaymentSettingsManagementService(ES.IPaymentSettingsManagementService dataPaymentSettingsManagementService, IConverter<DataModel.IPaymentSettings, DomainModel.IPaymentSettings> dataPurchaseControlSettingsToDomainConverter, IConverter<DomainModel.IPaymentSettings, DataModel.IPaymentSettings> domainPurchaseControlSettingsToDataModelConverter, IFactory<DataModel.IPaymentSettings> dataModelFactory)
        {
            this.DataPaymentSettingsManagementService = dataPaymentSettingsManagementService ?? throw new ArgumentNullException(nameof(dataPaymentSettingsManagementService));
            this.DataPurchaseControlSettingsToDomainConverter = dataPurchaseControlSettingsToDomainConverter ?? throw new ArgumentNullException(nameof(dataPurchaseControlSettingsToDomainConverter));
            this.DomainPurchaseControlSettingsToDataModel = domainPurchaseControlSettingsToDataModelConverter ?? throw new ArgumentNullException(nameof(domainPurchaseControlSettingsToDataModelConverter));
            this.DataModelFactory = dataModelFactory ?? throw new ArgumentNullException(nameof(dataModelFactory));
        }

        /// <summary>
        /// Retrieves the payment settings.
        /// </summary>
        /// <param name="token">The object that contains the logic to determine if an operation needs to be canceled.</param>
        /// <returns>Returns the payment settings.</returns>
        protected virtual async Task<DomainModel.IPaymentSettings> GetPurchaseControlSettings(CancellationToken? token)
        {
            // The token is passed to the data service, so a cancelled call ends here before any
            // conversion.
            var result = await this.DataPaymentSettingsManagementService.GetPaymentSettings(token).ConfigureAwait(false);

            // A null response reaches the converter as null. Whether that gives null or throws
            // depends on the converter.
            return this.DataPurchaseControlSettingsToDomainConverter.Convert(result?.PaymentSettings);
        }

        /// <summary>
        /// Sets the payment pin.
        /// </summary>
        /// <param name="paymentPin">The payment pin.</param>
        /// <param name="accountPin">The account pin.</param>
        /// <param name="token">The object that contains the logic to determine if an operation needs to be canceled.</param>
        /// <returns>True if the operation was successfull; otherwise false.</returns>
        protected virtual async Task<bool> SetPaymentPin(string paymentPin, string accountPin, CancellationToken? token)
        {
            // Builds a fresh settings object from the factory that carries only the new PIN. Every
            // other field keeps whatever value the factory gives it.
            var settings = this.DataModelFactory.Create();
            settings.PIN = paymentPin;

            // The PIN change goes through the same SetPaymentSettings call as a full update, so it
            // is checked against the account PIN in the same way.
            var result = await this.DataPaymentSettingsManagementService.SetPaymentSettings(settings, accountPin, token).ConfigureAwait(false);

            // A null result from the data service would throw here rather than return false.
            return result.IsSuccess;
        }

        /// <summary>
        /// Sets the payment settings.
        /// </summary>
        /// <param name="settings">The payment settings.</param>
        /// <param name="accountPin">The account pin.</param>
        /// <param name="token">The object that contains the logic to determine if an operation needs to be canceled.</param>
        /// <returns>True if the operation was successfull; otherwise false.</returns>
        protected virtual async Task<bool> SetPurchaseControlSettings(DomainModel.IPaymentSettings settings, string accountPin, CancellationToken? token)
        {
            DataModel.IPaymentSettings dataPurchaseControlSettings = this.DomainPurchaseControlSettingsToDataModel.Convert(settings);

            var result = await this.DataPaymentSettingsManagementService.SetPaymentSettings(dataPurchaseControlSettings, accountPin, token).ConfigureAwait(false);

            return result.IsSuccess;
        }

        /// <summary>
        /// Explicit interface implementations forward to the protected virtual methods, so
        /// subclasses override those methods and not the interface members.
        /// </summary>
        Task<DomainModel.IPaymentSettings> IPaymentSettingsManagementService.GetPaymentSettings(CancellationToken? token)
        {
            return GetPurchaseControlSettings(token);
        }

        Task<bool> IPaymentSettingsManagementService.SetPaymentSettings(DomainModel.IPaymentSettings settings, string currentPin, CancellationToken? token)
        {
            return this.SetPurchaseControlSettings(settings, currentPin, token);
        }
        
        Task<bool> IPaymentSettingsManagementService.SetPaymentPin(string paymentPin, string accountPin, CancellationToken? token)
        {
            return this.SetPaymentPin(paymentPin, accountPin, token);
        }
    }
}
