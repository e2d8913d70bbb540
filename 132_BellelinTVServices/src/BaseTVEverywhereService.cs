/*
 * Base for TV Everywhere services that restricts which language may be used and lets derived
 * classes raise authentication and device-registration events to their subscribers.
 */
using Selberio.Core;
using System;

namespace Bellelin.TV.Services
{
    public abstract class BaseTVEverywhereService
    {
        private const int MAX_NUMBER_OF_RETRIES = 5;

        public event AuthenticationRequiredEventHandler AuthenticationRequired;
        public event DeviceRegistrationRequiredEventHandler DeviceRegistrationRequired;

        protected BaseTVEverywhereService(Language language)
        {
            // A null language passes this check and is stored. Any language other than Dutch,
            // French or English throws NotSupportedException before Language is set.
            if(language != null && language != Language.Dutch && language != Language.French && language != Language.English)
            {
                throw new NotSupportedException("The specified language is not supported on TV Everywhere.");
            }
            
            Language = language;
        }

        protected virtual void SafeLaunch_AuthenticationRequired(AuthenticationRequiredEventArgs eventArgs)
        {
            // The delegate is copied to a local first, so a handler unsubscribing on another
            // thread between the null check and the call cannot cause a NullReferenceException.
            // With no subscribers, nothing is raised.
            AuthenticationRequiredEventHandler handler = AuthenticationRequired;
            if(handler != null)
            {
                handler(this, eventArgs);
            }
        }

        protected virtual void SafeLaunch_DeviceRegistrationRequired(DeviceRegistrationRequiredEventArgs eventArgs)
        {
            DeviceRegistrationRequiredEventHandler handler = DeviceRegistrationRequired;
            if(handler != null)
            {
                handler(this, eventArgs);
            }
        }

        protected Language Language { get; private set; }

        public delegate void AuthenticationRequiredEventHandler(object sender, AuthenticationRequiredEventArgs e);
        public delegate void DeviceRegistrationRequiredEventHandler(object sender, DeviceRegistrationRequiredEventArgs e);
    }
}
