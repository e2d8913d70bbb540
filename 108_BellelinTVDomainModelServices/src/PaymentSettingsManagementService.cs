namespace Bellelin.TV.DomainModelServices
{
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  using Bellelin.Core.Conversion;
  using Bellelin.Core.FactoryPattern;
  using Bellelin.TV.DataModel;

  /// <summary>
  /// Domain model service for handling the payment Settings.
  /// </summary>
  public class PaymentSettingsManagementService : IPaymentSettingsManagementService
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dataPaymentSettingsManagementService">The data service which will fetch data</param>
    /// <param name="dataPurchaseControlSettingsToDomainConverter">The converter to convert the result of Get call to domain model</param>
    /// <param name="domainPurchaseControlSettingsToDataModelConverter">The converter to convert the result of Set call to datamodel</param>
    /// <param name="dataModelFactory">The factory to create instance of data model objects</param>
    public PaymentSettingsManagementService(Services.PaymentSettingsManagementService.IPaymentSettingsManagementService dataPaymentSettingsManagementService, IConverter<IPaymentSettings, DomainModel.IPaymentSettings> dataPurchaseControlSettingsToDomainConverter, IConverter<DomainModel.IPaymentSettings, IPaymentSettings> domainPurchaseControlSettingsToDataModelConverter, IFactory<IPaymentSettings> dataModelFactory)
    {
      // All four dependencies are required, and any null fails at construction instead of later
      // during a get or set.
      this.DataPaymentSettingsManagementService = dataPaymentSettingsManagementService ?? throw new ArgumentNullException(nameof(dataPaymentSettingsManagementService));
      this.DataPurchaseControlSettingsToDomainConverter = dataPurchaseControlSettingsToDomainConverter ?? throw new ArgumentNullException(nameof(dataPurchaseControlSettingsToDomainConverter));
      this.DomainPurchaseControlSettingsToDataModel = domainPurchaseControlSettingsToDataModelConverter ?? throw new ArgumentNullException(nameof(domainPurchaseControlSettingsToDataModelConverter));
      this.DataModelFactory = dataModelFactory ?? throw new ArgumentNullException(nameof(dataModelFactory));
    }

    /// <summary>
    /// Service which will fetch the data
    /// </summary>
    protected virtual Services.PaymentSettingsManagementService.IPaymentSettingsManagementService DataPaymentSettingsManagementService { get; }

    /// <summary>
    /// Converter to convert the data model Purchase Control settings to domain model
    /// </summary>
    protected virtual IConverter<IPaymentSettings, DomainModel.IPaymentSettings> DataPurchaseControlSettingsToDomainConverter { get; }

    /// <summary>
    /// Converter to convert the  domain Purchase Control model to  data model
    /// </summary>
    protected virtual IConverter<DomainModel.IPaymentSettings, IPaymentSettings> DomainPurchaseControlSettingsToDataModel { get; }

    /// <summary>
    /// Factory to create instance of data model objects
    /// </summary>
    protected virtual IFactory<IPaymentSettings> DataModelFactory { get; }

    /// <summary>
    /// Get the payment Settings
    /// </summary>
    /// <param name="token">Token to cancel the async operation</param>
    /// <returns>An instance of IPaymentSettings containing the Payment Settings if successfull.</returns>
    protected virtual async Task<DomainModel.IPaymentSettings> GetPurchaseControlSettings(CancellationToken? token)
    {
      // ConfigureAwait(false) avoids resuming on the caller's context, because nothing after the
      // await needs it.
      var getPaymentSettingsResult = await this.DataPaymentSettingsManagementService.GetPaymentSettings(token).ConfigureAwait(false);
      // A null data result gives null PaymentSettings, and the converter receives that null. What
      // is returned then depends on how the converter handles null.
      var paymentSettings = this.DataPurchaseControlSettingsToDomainConverter.Convert(getPaymentSettingsResult?.PaymentSettings);
      return paymentSettings;
    }

    /// <summary>
    /// Set the payment pin
    /// </summary>
    /// <param name="paymentPin">New PaymentPin</param>
    /// <param name="accountPin">Pin of the account</param>
    /// <param name="token">Token to cancel the async operation.</param>
    /// <returns>True in case of success else False</returns>
    protected virtual async Task<bool> SetPaymentPin(string paymentPin, string accountPin, CancellationToken? token)
    {
      // A new data object comes from the factory and only PIN is assigned. Every other field keeps
      // whatever value the factory gives it when sent to the data service.
      var paymentSettings = this.DataModelFactory.Create();
      paymentSettings.PIN = paymentPin;
      // The account PIN authorises the change, while the payment PIN is the value being stored.
      var setPaymentSettingsResult = await this.DataPaymentSettingsManagementService.SetPaymentSettings(paymentSettings, accountPin, token).ConfigureAwait(false);
      // Only IsSuccess is reported, and any other detail in the data result is dropped.
      return setPaymentSettingsResult.IsSuccess;
    }

    /// <summary>
    /// Set the payment settings
    /// </summary>
    /// <param name="settings">Payment Settings</param>
    /// <param name="accountPin">Pin of the account</param>
    /// <param name="token">Token to cancel the async operation.</param>
    /// <returns>True in case of success else False</returns>
    protected virtual async Task<bool> SetPurchaseControlSettings(DomainModel.IPaymentSettings settings, string accountPin, CancellationToken? token)
    {
      // The whole domain settings object is converted, so every field the converter maps is sent,
      // unlike SetPaymentPin, which sets PIN only.
      var paymentSettings = this.DomainPurchaseControlSettingsToDataModel.Convert(settings);
      var setPaymentSettingsResult = await this.DataPaymentSettingsManagementService.SetPaymentSettings(paymentSettings, accountPin, token).ConfigureAwait(false);
      return setPaymentSettingsResult.IsSuccess;
    }

    /// <summary>
    /// The interface's GetPaymentSettings maps to GetPurchaseControlSettings, so subclasses
    /// override the PurchaseControl-named methods.
    /// </summary>
    Task<DomainModel.IPaymentSettings> IPaymentSettingsManagementService.GetPaymentSettings(CancellationToken? token)
    {
      return this.GetPurchaseControlSettings(token);
    }

    /// <summary>
    /// The interface's currentPin parameter reaches the data service as the account PIN.
    /// </summary>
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
