using System;
using System.Collections.Generic;
using Android.Gms.Cast.Framework;
using Android.Runtime;
using Android.Content;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.GoogleCast.Android
{
    /// <summary>
    /// Google Cast Options Provider
    /// </summary>
    [Register("Bellelin/GoogleCast/Android/GoogleCastOptionsProvider")]
    public class GoogleCastOptionsProvider : Java.Lang.Object, IOptionsProvider
    {
        /// <summary>
        /// ApplicationIdProvider
        /// </summary>
        public static IValueProvider<string> ApplicationIdProvider { get; set; }

        /// <summary>
        /// Additional Session Provider
        /// </summary>
        /// <param name="appContext">Application Context.</param>
        /// <returns></returns>
        public virtual IList<SessionProvider> GetAdditionalSessionProviders(Context appContext)
        {
            // Returning null means the host app adds no session providers beyond the cast ones.
            return null;
        }

        /// <summary>
        /// Set Cast Options
        /// </summary>
        /// <param name="castOptionsBuilder">CastOptions Builder</param>
        protected virtual void SetCastOptions(CastOptions.Builder castOptionsBuilder)
        {
            // Blocks the calling thread until the provider yields the id; ApplicationIdProvider
            // must be set before the cast framework asks for options, which happens when a
            // GoogleCastDeviceDiscovery is constructed.
            var applicationId = ApplicationIdProvider.GetValue().GetAwaiter().GetResult();
            castOptionsBuilder.SetReceiverApplicationId(applicationId);
        }    

        /// <summary>
        /// Get Cast Options
        /// </summary>
        /// <param name="appContext">Application Context.</param>
        /// <returns></returns>
        public virtual CastOptions GetCastOptions(Context appContext)
        {
            var builder = new CastOptions.Builder();
            // Subclasses may add more options by overriding SetCastOptions; Build must come after
            // it so they are included.
            SetCastOptions(builder);
            var castOptions = builder.Build();
            return castOptions;
        }
    }
}
