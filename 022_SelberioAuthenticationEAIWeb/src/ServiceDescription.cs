/*
 * Registers, once per process, the lookup entries the authentication service reads from
 * ServiceDescriptor.Current: login URLs for GET and POST, the cookie URL, the Accept header and
 * the language codes. URL entries are registered per environment and client platform, so the
 * current environment and platform decide which value a lookup returns. The static constructor
 * computes the language key names and performs the load. Initialize guards the load with a flag
 * and a lock, so the later call from the service constructor returns without loading again.
 */
using System;
using Selberio.Core;


namespace Selberio.Authentication.EAIWeb
{
    internal static class ServiceDescription
    {
        #region const fields

        /// <summary>
        /// These key names are used here when registering and by the service when reading, so
        /// renaming one on only one side makes the lookup miss.
        /// </summary>
        internal const string KeyNameAuthenticationUrlGET = "AuthenticationUrlGET";
        internal const string KeyNameAuthenticationUrlPOST = "AuthenticationUrlPOST";
        internal const string KeyNameAuthenticationCookieUrl = "AuthenticationCookieUrl";
        /// <summary>
        /// Not const, because each name is built at runtime from a language's ISOName: the prefix
        /// AuthenticationLanguage_ followed by, for example, the Dutch ISO name.
        /// </summary>
        internal readonly static string KeyNameLanguageNL;
        internal readonly static string KeyNameLanguageEN;
        internal readonly static string KeyNameLanguageFR;
        internal const string KeyNameAuthenticationAccept = "AuthenticationAccept";

        #endregion

        #region static fields

        /// <summary>
        /// The lock and the flag together make LoadServiceDescription run at most once, even if
        /// several threads call Initialize at the same time.
        /// </summary>
        private static Object _LockObject;
        private static Boolean _IsInitialized;

        #endregion

        #region ctor

        /// <summary>
        /// Order matters here. The lock object must exist before Initialize is called, and the
        /// language keys must be set before LoadServiceDescription registers them.
        /// </summary>
        static ServiceDescription()
        {
            KeyNameLanguageNL = "AuthenticationLanguage_" + Language.Dutch.ISOName;
            KeyNameLanguageEN = "AuthenticationLanguage_" + Language.English.ISOName;
            KeyNameLanguageFR = "AuthenticationLanguage_" + Language.French.ISOName;
            _LockObject = new Object();
            _IsInitialized = false;
            ServiceDescription.Initialize();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Double-checked: the first test skips the lock once loading is done, and the second stops
        /// a thread that waited on the lock from loading again. The flag is set only after a load
        /// that did not throw, so if LoadServiceDescription throws, a later call tries again.
        /// </summary>
        internal static void Initialize()
        {
            if ((!_IsInitialized))
            {
                lock (_LockObject)
                {
                    if ((!_IsInitialized))
                    {
                        LoadServiceDescription();
                        _IsInitialized = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each URL key gets eight entries, four environments times two client platforms, and Debug
        /// uses the same values as Testing. The GET template keeps {0} and {1} for Authenticate_GET
        /// to fill.
        /// </summary>
        private static void LoadServiceDescription()
        {
            // add service location(s)
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Production, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Acceptance, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login-uat.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Testing, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login-itt.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Debug, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login-itt.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Production, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Acceptance, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login-uat.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Testing, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login-itt.example/EAIWeb/appMobile?userName={0}&userPwd={1}");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Debug, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlGET, "https://login-itt.example/EAIWeb/appMobile?userName={0}&userPwd={1}");

            // The POST URLs carry no credentials; those travel in the form body that the service
            // writes.
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Production, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Acceptance, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login-uat.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Testing, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login-itt.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Debug, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login-itt.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Production, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Acceptance, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login-uat.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Testing, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login-itt.example/EAIWeb/appMobile");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Debug, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationUrlPOST, "https://login-itt.example/EAIWeb/appMobile");

            // The cookie URLs hold only scheme and host. The service reads the session cookie from
            // the request's container for this address.
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Production, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationCookieUrl, "https://login.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Acceptance, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationCookieUrl, "http://login-uat.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Testing, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationCookieUrl, "https://login-itt.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Debug, ClientPlatformType.PhoneApplicationReduced, ServiceDescription.KeyNameAuthenticationCookieUrl, "https://login-itt.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Production, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationCookieUrl, "https://login.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Acceptance, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationCookieUrl, "http://login-uat.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Testing, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationCookieUrl, "https://login-itt.example");
            ServiceDescriptor.Current.AddEntry(EnvironmentType.Debug, ClientPlatformType.PhoneApplication, ServiceDescription.KeyNameAuthenticationCookieUrl, "https://login-itt.example");
            
            // The language and Accept entries use the AddEntry overload without environment or
            // platform.
            ServiceDescriptor.Current.AddEntry(ServiceDescription.KeyNameLanguageNL, "nl");
            ServiceDescriptor.Current.AddEntry(ServiceDescription.KeyNameLanguageEN, "en");
            ServiceDescriptor.Current.AddEntry(ServiceDescription.KeyNameLanguageFR, "fr");
            // Sent as the Accept header on both GET and POST login requests.
            ServiceDescriptor.Current.AddEntry(ServiceDescription.KeyNameAuthenticationAccept, "text/html, application/xhtml+xml, */*");
        }
        #endregion
    }
}
