/*
 * Abstract base for language-bound services: the constructor accepts Dutch, French or English,
 * logs but still accepts a null language, and throws for any other. It also exposes events through
 * which a subclass can ask listeners for authentication or device registration. The protected
 * raise methods call the current subscribers synchronously with the caller's args object, so a
 * handler's changes to it are visible to the caller once the call returns; with no subscriber they
 * only trace a warning.
 */
using Selberio.Core;
using SELTEREL.PerformanceMeasure;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.SessionManagement;
using System;

namespace Bellelin.TV.Services
{
    public abstract class BaseTVEverywhereService
    {
        protected Language Language { get; private set; }

        protected BaseTVEverywhereService(Language language)
        {
            // A null language is not rejected: it is only traced and then stored, so Language can
            // be null in subclasses.
            if (language == null)
            {
                this.TraceStatus("Constructor", "Supplied language is null.");
            }
            else if (language != Language.Dutch && language != Language.French && language != Language.English)
            {
                throw new NotSupportedException("The specified language is not supported on TV Everywhere.");
            }

            Language = language;
        }

        #region Authentication

        public delegate void AuthenticationRequiredEventHandler(object sender, AuthenticationRequiredEventArgs e);
        public event AuthenticationRequiredEventHandler AuthenticationRequired;

        protected virtual void SafeLaunch_AuthenticationRequired(AuthenticationRequiredEventArgs eventArgs)
        {
            // Copying the event into a local first means a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            AuthenticationRequiredEventHandler handler = AuthenticationRequired;
            if (handler != null)
                handler(this, eventArgs);
            else
                this.TraceStatus("SafeLaunch_AuthenticationRequired", "WARNING: no listener found for required authentication");
        }

        #endregion

        #region Device Registration
        public delegate void DeviceRegistrationRequiredEventHandler(object sender, DeviceRegistrationRequiredEventArgs e);
        public event DeviceRegistrationRequiredEventHandler DeviceRegistrationRequired;

        /// <summary>
        /// Same local-copy pattern as the authentication raise method; handlers run on the calling
        /// thread before this returns.
        /// </summary>
        protected virtual void SafeLaunch_DeviceRegistrationRequired(DeviceRegistrationRequiredEventArgs eventArgs)
        {
            DeviceRegistrationRequiredEventHandler handler = DeviceRegistrationRequired;
            if (handler != null)
                handler(this, eventArgs);
            else
                this.TraceStatus("SafeLaunch_DeviceRegistrationRequired", "WARNING: no listener found for required device registration");
        }
        #endregion

        #region DateTime
        public delegate void ClientDateTimeDeltaRetrievedEventHandler(object sender, ClientDateTimeDeltaRetrievedEventArgs e);
        public event ClientDateTimeDeltaRetrievedEventHandler ClientDateTimeDeltaRetrieved;
        #endregion

        private const int MAX_NUMBER_OF_RETRIES = 5;

    }
}
