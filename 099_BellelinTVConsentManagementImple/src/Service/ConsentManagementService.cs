using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Selberio.Core;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.ConsentManagement.Implementation.Converters;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.API.Service;

namespace Bellelin.TV.ConsentManagement.Implementation.Service
{
  /// <summary>
  /// Implementation of service to manage consents.
  /// </summary>
  public class ConsentManagementService 
    : BaseConsentManagementService
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ConsentManagementService"/> class.
    /// </summary>
    /// <param name="userConsentService">The user consent service.</param>
    /// <param name="userLanguageProvider">The user language provider.</param>
    public ConsentManagementService (
      IUserConsentService userConsentService,
      IValueProvider<Language> userLanguageProvider)
      : this (
      userConsentService,
      userLanguageProvider,
      Converters.LanguageConverter.Instance,
      Converters.UseCaseConverter.Instance,
      Converters.AccountIdConverter.Instance,
      Converters.ConsentIdConverter.Instance,
      Converters.GetConsentsResponseConverter.Instance,
      Converters.GetConsentResponseConverter.Instance)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConsentManagementService"/> class.
    /// </summary>
    /// <param name="userConsentService">The user consent service.</param>
    /// <param name="userLanguageProvider">The user language provider.</param>
    /// <param name="languageConverter">The language converter.</param>
    /// <param name="useCaseConverter">The use case converter.</param>
    /// <param name="accountIdConverter">The account id converter.</param>
    /// <param name="consentIdConverter">The consent id converter.</param>
    /// <param name="getConsentsResponseConverter">The get consents response converter.</param>
    /// <param name="getConsentResponseConverter">The get consent response converter.</param>
    /// <exception cref="System.ArgumentNullException">
    /// userConsentService
    /// or
    /// userLanguageProvider
    /// or
    /// languageConverter
    /// or
    /// useCaseConverter
    /// or
    /// accountIdConverter
    /// or
    /// consentIdConverter
    /// or
    /// getConsentsResponseConverter
    /// or
    /// getConsentResponseConverter
    /// </exception>
    public ConsentManagementService (
      IUserConsentService userConsentService,
      IValueProvider<Language> userLanguageProvider,
      IConverter<Language, ConsentLanguage> languageConverter,
      IConverter<API.UseCase, RequestScenario> useCaseConverter,
      IConverter<BEPAccountIdentifier, AccountId> accountIdConverter,
      IConverter<Model.ConsentSubjectIdentifier, ConsentId> consentIdConverter,
      IConverter<GetConsentsSuccessResponse, IEnumerable<ConsentSubjectAnswer>> getConsentsResponseConverter,
      IConverter<GetConsentSuccessResponse, ConsentSubjectAnswer> getConsentResponseConverter)
    {
      // Every dependency is required and checked here, so the request-building methods can use
      // them without null checks of their own.
      this.UserConsentService = userConsentService ?? throw new ArgumentNullException (nameof (userConsentService));
      this.UserLanguageProvider = userLanguageProvider ?? throw new ArgumentNullException (nameof (userLanguageProvider));
      this.LanguageConverter = languageConverter ?? throw new ArgumentNullException (nameof (languageConverter));
      this.UseCaseConverter = useCaseConverter ?? throw new ArgumentNullException (nameof (useCaseConverter));
      this.AccountIdConverter = accountIdConverter ?? throw new ArgumentNullException (nameof (accountIdConverter));
      this.ConsentIdConverter = consentIdConverter ?? throw new ArgumentNullException (nameof (consentIdConverter));
      this.GetConsentsResponseConverter = getConsentsResponseConverter ?? throw new ArgumentNullException (nameof (getConsentsResponseConverter));
      this.GetConsentResponseConverter = getConsentResponseConverter ?? throw new ArgumentNullException (nameof (getConsentResponseConverter));
    }

    #region Properties and fields

    /// <summary>
    /// The user consent service
    /// </summary>
    protected readonly IUserConsentService UserConsentService;

    /// <summary>
    /// User Language provider
    /// </summary>
    protected readonly IValueProvider<Language> UserLanguageProvider;

    /// <summary>
    /// Converter from Selberio core <see cref="Language"/> to UserConsent SDK <see cref="ConsentLanguage"/>
    /// </summary>
    protected readonly IConverter<Language, ConsentLanguage> LanguageConverter;

    /// <summary>
    /// Converter from API <see cref="API.UseCase"/> to UserConsent SDK <see cref="RequestScenario"/>
    /// </summary>
    protected readonly IConverter<API.UseCase, RequestScenario> UseCaseConverter;

    /// <summary>
    /// Converter from Platform Model <see cref="BEPAccountIdentifier"/> to UserConsent SDK <see cref="AccountId"/>
    /// </summary>
    protected readonly IConverter<BEPAccountIdentifier, AccountId> AccountIdConverter;

    /// <summary>
    /// Converter from <see cref="Model.ConsentSubjectIdentifier"/> to UserConsent SDK <see cref="ConsentId"/>
    /// </summary>
    protected readonly IConverter<Model.ConsentSubjectIdentifier, ConsentId> ConsentIdConverter;

    /// <summary>
    /// Converter from UserConsent SDK <see cref="GetConsentsSuccessResponse"/> to enumerable of API <see cref="ConsentSubjectAnswer"/>
    /// </summary>
    protected readonly IConverter<GetConsentsSuccessResponse, IEnumerable<ConsentSubjectAnswer>> GetConsentsResponseConverter;

    /// <summary>
    /// Converter from UserConsent SDK <see cref="GetConsentSuccessResponse"/> to API <see cref="ConsentSubjectAnswer"/>
    /// </summary>
    protected readonly IConverter<GetConsentSuccessResponse, ConsentSubjectAnswer> GetConsentResponseConverter;

    #endregion

    #region CRUD methods

    /// <summary>
    /// Get all the <see cref="ConsentSubjectAnswer"/> by user for a given use case.
    /// </summary>
    /// <param name="accountIdentifier">User identifier</param>   
    /// <param name="useCaseFilter">Filter the answers by use case. When <c>null</c>, the setting screen scenario is used.</param>
    /// <param name="cancellationToken">The cancellation token</param>
    protected override async Task<IEnumerable<ConsentSubjectAnswer>> GetConsentSubjectAnswers (
      AccountIdentifier accountIdentifier,
      API.UseCase useCaseFilter,
      CancellationToken? cancellationToken)
    {
      if (accountIdentifier == null)
      {
        throw new ArgumentNullException (nameof (accountIdentifier));
      }

      // Only platform account identifiers can be turned into an SDK account id, so any other
      // AccountIdentifier subtype is rejected rather than sent on.
      BEPAccountIdentifier bepAccountIdentifier = accountIdentifier as BEPAccountIdentifier;

      if (bepAccountIdentifier == null)
      {
        // The argument exception is thrown for a non-null identifier of the wrong type, while a
        // null identifier fails the earlier check with ArgumentNullException.
        throw new ArgumentException (nameof (accountIdentifier));
      }

      // User language
      Language language = await this.UserLanguageProvider.GetValue(cancellationToken).ConfigureAwait(false);
      ConsentLanguage consentLanguage = this.LanguageConverter.Convert (language);

      // Request scenario
      RequestScenario requestScenario = RequestScenario.SettingScreen;
      // A null filter falls back to the settings screen scenario, and any given use case is mapped
      // through the converter instead.
      if (useCaseFilter is not null)
      {
        requestScenario = this.UseCaseConverter.Convert (useCaseFilter);
      }

      // Consents are always read for the household owner type, so answers are per household and
      // not per individual profile.
      GetConsentsRequest request = new GetConsentsRequest (
          accountId: this.AccountIdConverter.Convert (bepAccountIdentifier),
          ownerType: OwnerType.Household,
          consentLanguage: consentLanguage,
          requestScenario: requestScenario);

      GetConsentsResponse response = await this
        .UserConsentService
        .GetConsents (
          request,
          cancellationToken)
        .ConfigureAwait (false);

      // Only the success response carries content, and every other response variant is reported as
      // an SDK exception built from its text.
      if (response is GetConsentsResponse200 success)
      {
        return this.GetConsentsResponseConverter.Convert (success.Content);
      }

      // Callers get an exception instead of an empty list when the backend answers with anything
      // but success, so an empty result always means the backend returned no consents.
      throw new Model.UserConsentSDKException (response.ToString ());
    }

    /// <summary>
    /// Get the value of <see cref="ConsentSubjectAnswer"/> by user for a specified consent subject identifier.
    /// </summary>
    /// <param name="accountIdentifier">User identifier</param>
    /// <param name="consentSubjectIdentifier">The consent subject identifier</param>
    /// <param name="cancellationToken">The cancellation token</param>
    protected override async Task<ConsentSubjectAnswer> GetConsentSubjectAnswer (
      AccountIdentifier accountIdentifier,
      ConsentSubjectIdentifier consentSubjectIdentifier,
      CancellationToken? cancellationToken = null)
    {
      if (accountIdentifier == null)
      {
        throw new ArgumentNullException (nameof (accountIdentifier));
      }

      if (consentSubjectIdentifier == null)
      {
        throw new ArgumentNullException (nameof (consentSubjectIdentifier));
      }

      // The pattern match checks the type and binds the variable in one step, with the same rule
      // as the as-plus-null check used when reading all consents.
      if (accountIdentifier is not BEPAccountIdentifier bepAccountIdentifier)
      {
        throw new ArgumentException (nameof (accountIdentifier));
      }

      // The identifier must be this assembly's concrete subject identifier, because only that type
      // can be converted to an SDK consent id.
      if (consentSubjectIdentifier is not Model.ConsentSubjectIdentifier internalConsentSubjectIdentifier)
      {
        throw new ArgumentException (nameof (consentSubjectIdentifier));
      }

      // User language
      Language language = await this.UserLanguageProvider.GetValue (cancellationToken).ConfigureAwait (false);
      // The language is read before the request is built so that the single consent comes back
      // localised like the full list.
      ConsentLanguage consentLanguage = this.LanguageConverter.Convert (language);

      // Request scenario
      RequestScenario requestScenario = RequestScenario.SettingScreen;

      // Reading a single consent always uses the settings screen scenario, since this method takes
      // no use case.
      AccountId accountId = this.AccountIdConverter.Convert (bepAccountIdentifier);
      ConsentId consentId = this.ConsentIdConverter.Convert (internalConsentSubjectIdentifier);

      GetConsentRequest getConsentRequest = new GetConsentRequest (
       accountId: accountId,
        consentId: consentId,
        ownerType: OwnerType.Household,
        consentLanguage: consentLanguage,
        requestScenario: requestScenario);

      GetConsentResponse response = await this
        .UserConsentService
        .GetConsent (
          getConsentRequest,
          cancellationToken)
        .ConfigureAwait (false);

      // Only the success variant is converted, and any other answer becomes an SDK exception built
      // from its text.
      if (response is GetConsentResponse200 success)
      {
        return this.GetConsentResponseConverter.Convert (success.Content);
      }

      throw new Model.UserConsentSDKException (response.ToString ());
    }

    /// <summary>
    /// Grant <see cref="ConsentSubjectAnswer"/> for a specified consent subject identifier.
    /// </summary>
    /// <param name="accountIdentifier">User identifier</param>
    /// <param name="consentSubjectIdentifier">The consent subject identifier</param>
    /// <param name="cancellationToken">The cancellation token</param>
    protected override async Task GrantConsent (
      AccountIdentifier accountIdentifier,
      ConsentSubjectIdentifier consentSubjectIdentifier,
      CancellationToken? cancellationToken)
    {
      if (accountIdentifier == null)
      {
        throw new ArgumentNullException (nameof (accountIdentifier));
      }

      if (consentSubjectIdentifier == null)
      {
        throw new ArgumentNullException (nameof (consentSubjectIdentifier));
      }

      if (accountIdentifier is not BEPAccountIdentifier bepAccountIdentifier)
      {
        throw new ArgumentException (nameof (accountIdentifier));
      }

      if (consentSubjectIdentifier is not Model.ConsentSubjectIdentifier internalConsentSubjectIdentifier)
      {
        throw new ArgumentException (nameof (consentSubjectIdentifier));
      }

      AccountId accountId = this.AccountIdConverter.Convert (bepAccountIdentifier);
      ConsentId consentId = this.ConsentIdConverter.Convert (internalConsentSubjectIdentifier);

      // Granting writes an opt-in value for the household, and unlike reads the update carries no
      // language or scenario.
      UpdateConsentRequest updateConsentRequest = new UpdateConsentRequest (accountId: accountId,
           consentId: consentId,
           ownerType: OwnerType.Household,
           consentValue: ConsentValue.OPTIN);

      UpdateConsentResponse response = await this
        .UserConsentService
        .UpdateConsent (
          updateConsentRequest,
          cancellationToken)
        .ConfigureAwait (false);

      // The success answer has no content to use, so only its type is checked, and any other
      // answer throws.
      if (response is not UpdateConsentResponse200)
      {
        throw new Model.UserConsentSDKException (response.ToString ());
      }
    }

    /// <summary>
    /// Revoke <see cref="ConsentSubjectAnswer"/> for a specified consent subject identifier.
    /// </summary>
    /// <param name="accountIdentifier">User identifier</param>
    /// <param name="consentSubjectIdentifier">The consent subject identifier</param>
    /// <param name="cancellationToken">The cancellation token</param>
    protected override async Task RevokeConsent (
      AccountIdentifier accountIdentifier,
      ConsentSubjectIdentifier consentSubjectIdentifier,
      CancellationToken? cancellationToken)
    {
      if (accountIdentifier == null)
      {
        throw new ArgumentNullException (nameof (accountIdentifier));
      }

      if (consentSubjectIdentifier == null)
      {
        throw new ArgumentNullException (nameof (consentSubjectIdentifier));
      }

      // This does the same type check as the pattern matches in the other methods, with the
      // null-coalescing throw firing when the cast yields null.
      BEPAccountIdentifier bepAccountIdentifier = accountIdentifier as BEPAccountIdentifier ??
        throw new ArgumentException (nameof (accountIdentifier));

      Model.ConsentSubjectIdentifier internalConsentSubjectIdentifier = consentSubjectIdentifier as Model.ConsentSubjectIdentifier ??
        throw new ArgumentException (nameof (consentSubjectIdentifier));

      AccountId accountId = this.AccountIdConverter.Convert (bepAccountIdentifier);
      ConsentId consentId = this.ConsentIdConverter.Convert (internalConsentSubjectIdentifier);

      // Revoking sends the same update as granting, with an opt-out value in its place.
      UpdateConsentRequest updateConsentRequest = new UpdateConsentRequest (accountId: accountId,
          consentId: consentId,
          ownerType: OwnerType.Household,
          consentValue: ConsentValue.OPTOUT);

      UpdateConsentResponse response = await this
        .UserConsentService
        .UpdateConsent (
          updateConsentRequest,
          cancellationToken)
        .ConfigureAwait (false);

      // A failed revoke throws, so the caller never assumes the consent was withdrawn when the
      // backend refused the update.
      if (response is not UpdateConsentResponse200)
      {
        throw new Model.UserConsentSDKException (response.ToString ());
      }
    }

    #endregion
  }
}
