/*
 * Registers the user-profile SDK pieces with an IoC container: value providers for the service
 * base URI, the user agent and the profile settings, then the IUserProfileService built from two
 * of them. Each registration is a singleton factory lambda that captures the container, so a
 * factory's dependencies are resolved only when that lambda runs. Named keys tie the pieces
 * together. The user agent and base URI are registered and later resolved under
 * UserProfileUserAgentProviderKey and UserProfileBaseUriProviderKey. The client session ID
 * provider and the cache directory provider are resolved under keys this class does not register
 * itself. Protected virtual Create methods let a subclass replace any single piece.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Capabilities.UserProfile;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Providers.UserProfile;
using Bellelin.TV.IAMIntegration.Application;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.Authorization.IAM;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserProfile.Http;
using Bellelin.TV.UserProfile.Implementation.Http;
using Bellelin.TV.UserProfile.Implementation.Http.Factory;
using Bellelin.TV.Application.Providers.Configuration;
using System.IO;
using Selberio.Core;
using Bellelin.TV.UserProfile.Implementation.OTT;
using Bellelin.TV.UserProfile.Implementation.OTT.Factory;
using UserAgentFactory = Bellelin.TV.UserProfile.Implementation.Http.Factory.UserAgentFactory;


namespace Bellelin.TV.Application.Initializers
{
  public class UserProfileSDKInitializer
  {
    public UserProfileSDKInitializer()
    {
    }

    /// <summary>
    /// Registration names used with the container; registration and resolve must pass the same
    /// constant for the pieces to find each other.
    /// </summary>
    public const string ClientSessionIdentifierProviderKey = "ClientSessionIdentifierProvider";

    public const string UserProfileBaseUriProviderKey = "UserProfileBaseUriProvider";

    public const string UserProfileUserAgentProviderKey = "UserProfileUserAgentProvider";

    public const string UserProfileCacheDirectoryInfoProviderKey = "UserProfileCacheDirectoryInfoProvider";

    #region Initializers

    /// <summary>
    /// Throws ArgumentNullException on a null container before registering anything; otherwise
    /// registers the value providers first and then the user-profile service.
    /// </summary>
    public virtual void Initialize(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null)
    {
      if (null == iocService)
      {
        throw new ArgumentNullException("iocService");
      }

      RegisterValueProviders(iocService);
      RegisterOTTUserProfileSDKService(iocService);
    }

    /// <summary>
    /// Defaults to true, which gives the user agent file storage and a cache directory; a subclass
    /// can override it to false to build the agent without either.
    /// </summary>
    protected virtual bool EnablePersistentCaching { get; } = true;

    #endregion

    #region ValueProviders

    protected virtual void RegisterValueProviders(IIoCService iocService)
    {
      if (null == iocService)
      {
        throw new ArgumentNullException("iocService");
      }
      RegisterUserProfileBaseUriProvider(iocService);
      RegisterUserProfileUserAgentProvider(iocService);
      RegisterUserProfileSettingsProvider(iocService);
    }

    private void RegisterUserProfileSettingsProvider(IIoCService iocService)
    {
      // Registered without a key, unlike the base URI and user-agent registrations.
      iocService.RegisterSingleton<IValueProvider<UserProfileInformationSettings>>(
        () => CreateInstanceOfUserProfileInformationSettingsProvider(iocService));
    }

    private void RegisterUserProfileBaseUriProvider(IIoCService iocService)
    {
      iocService.RegisterSingleton<IValueProvider<Uri>>(() => CreateInstanceOfUserProfileBaseUriProvider(iocService), UserProfileBaseUriProviderKey);
    }

    protected virtual IValueProvider<Uri> CreateInstanceOfUserProfileBaseUriProvider(IIoCService iocService)
    {
      if (null == iocService)
      {
        throw new ArgumentNullException(nameof(iocService));
      }
      return new BootConfigurationSettingsDrivenUserProfileBaseUriProvider(
        iocService.ResolveToInstance<IBootConfigurationSettingsService>());
    }

    protected virtual IValueProvider<UserProfileInformationSettings> CreateInstanceOfUserProfileInformationSettingsProvider(IIoCService iocService)
    {
      if (null == iocService)
      {
        throw new ArgumentNullException(nameof(iocService));
      }
      IBootConfigurationSettingsService bootConfigurationService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
      // The provider reads the boot configuration and projects out just its
      // UserProfileInformationConfigSettings section.
      return new ValueFromBootConfigurationProvider<UserProfileInformationSettings>(
        bootConfigurationService, bootConfigSettings => bootConfigSettings.UserProfileInformationConfigSettings);
    }


    private void RegisterUserProfileUserAgentProvider(IIoCService iocService)
    {
      iocService.RegisterSingleton<UserProfileUserAgent>(
        () => CreateInstanceOfUserProfileUserAgentProvider(iocService), UserProfileUserAgentProviderKey);
    }

    /// <summary>
    /// Gathers the HTTP client, two authorisation providers, the client session ID provider, client
    /// version details and the time service, then passes them to UserAgentFactory; the caching
    /// overload additionally receives file storage and the cache directory provider.
    /// </summary>
    protected virtual UserProfileUserAgent CreateInstanceOfUserProfileUserAgentProvider(IIoCService iocService)
    {
      if (null == iocService)
      {
        throw new ArgumentNullException("iocService");
      }
      IHttpClient httpClient = iocService.ResolveToInstance<IHttpClient>();
      IValueProvider<string> authorisationProvider = CreateAuthorizationContextProvider(iocService);
      ExplicitValueProvider<string, string> validAuthorisationProvider =
        CreateValidAuthorizationContextProvider(iocService);
      // Resolved by key, so a ClientSessionIdProvider must be registered under
      // ClientSessionIdentifierProviderKey before this factory runs, since this class never
      // registers one.
      var _clientSessionIdProvider =
        iocService.ResolveToInstance<ClientSessionIdProvider>(ClientSessionIdentifierProviderKey);
      ClientVersionProfile _clientVersion = iocService.ResolveToInstance<ClientVersionProfile>();
      ITimeService _timeService = iocService.ResolveToInstance<ITimeService>();
      // The one ClientVersionProfile instance is handed over five times, once as each
      // value-provider interface it implements: product, version, OS, OS version and device type.
      IValueProvider<Bellelin.BTA.SDK.HTTP.ClientProduct> _clientProductProvider = _clientVersion;
      IValueProvider<Bellelin.BTA.SDK.HTTP.ClientVersion> _clientVersionProvider = _clientVersion;
      IValueProvider<Bellelin.BTA.SDK.HTTP.PlatformOS> _platformOSProvider = _clientVersion;
      IValueProvider<Bellelin.BTA.SDK.HTTP.OSVersion> _osVersionProvider = _clientVersion;
      IValueProvider<Bellelin.BTA.SDK.HTTP.DeviceType> _deviceTypeProvider = _clientVersion;
      // Only this branch resolves the storage and cache-directory dependencies, so with caching
      // turned off they need not be registered at all.
      if (EnablePersistentCaching)
      {
        IAsyncFileStorageProvider _asyncFileStorageProvider = iocService.ResolveToInstance<IAsyncFileStorageProvider>();
        IValueProvider<DirectoryInfo> _userProfileCacheDirectoryInfoProvider =
          iocService.ResolveToInstance<IValueProvider<DirectoryInfo>>(UserProfileCacheDirectoryInfoProviderKey);

        return UserAgentFactory.CreateUserAgent(
          httpClient, authorisationProvider,
          validAuthorisationProvider,
          _clientProductProvider, _clientVersionProvider, _platformOSProvider, _osVersionProvider,
          _deviceTypeProvider,
          _clientSessionIdProvider,
          _timeService, _asyncFileStorageProvider, _userProfileCacheDirectoryInfoProvider);
      }

      return UserAgentFactory.CreateUserAgent(
        httpClient, authorisationProvider,
        validAuthorisationProvider,
        _clientProductProvider, _clientVersionProvider, _platformOSProvider, _osVersionProvider,
        _deviceTypeProvider,
        _clientSessionIdProvider, _timeService);
    }

    /// <summary>
    /// Wraps the resolved OAuth2AccessTokenManager as a plain string provider of the authentication
    /// token.
    /// </summary>
    protected virtual IValueProvider<string> CreateAuthorizationContextProvider(IIoCService ioc)
    {
      if (null == ioc)
      {
        throw new ArgumentNullException(nameof(ioc));
      }
      OAuth2AccessTokenManager accessTokenManager = ioc.ResolveToInstance<OAuth2AccessTokenManager>();
      return new Providers.AuthenticationTokenValueProvider(
        accessTokenManager);
    }


    /// <summary>
    /// Builds a second token provider over the same OAuth2AccessTokenManager, typed as
    /// ExplicitValueProvider&lt;string, string&gt; for the user agent's validated-authorisation
    /// parameter.
    /// </summary>
    protected virtual ExplicitValueProvider<string, string> CreateValidAuthorizationContextProvider(
      IIoCService ioc)
    {
      if (null == ioc)
      {
        throw new ArgumentNullException(nameof(ioc));
      }
      OAuth2AccessTokenManager accessTokenManager = ioc.ResolveToInstance<OAuth2AccessTokenManager>();
      return new AuthenticationTokenValueProvider (
        accessTokenManager);
    }


    #endregion

    private void RegisterOTTUserProfileSDKService(IIoCService iocService)
    {
      iocService.RegisterSingleton<IUserProfileService>(() => CreateInstanceOfOTTUserProfileService(iocService));
    }

    protected virtual IUserProfileService CreateInstanceOfOTTUserProfileService(IIoCService iocService)
    {
      if (null == iocService)
      {
        throw new ArgumentNullException("iocService");
      }

      // Both lookups use the same keys as the registrations made in RegisterValueProviders;
      // renaming a constant on only one side breaks resolution.
      UserProfileUserAgent userProfileUserAgent =
        iocService.ResolveToInstance<UserProfileUserAgent>(UserProfileUserAgentProviderKey);
      IValueProvider<Uri> baseUriProvider =
        iocService.ResolveToInstance<IValueProvider<Uri>>(UserProfileBaseUriProviderKey);

      return ServiceFactory.CreateUserProfileService(userProfileUserAgent, baseUriProvider);
    }
  }
}
