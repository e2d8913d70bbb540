/*
 * Supplies Google Cast framework options. GetCastOptions builds CastOptions with the receiver
 * application id read from the static ApplicationIdProvider, which GoogleCastDeviceDiscovery sets
 * in its constructor. No extra session providers are returned. The Register attribute exposes the
 * class to Java under the given name.
 */
using Android.Content;
using Android.Gms.Cast.Framework;
using Android.Runtime;
using Bellelin.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bellelin.GoogleCast.Android
{
    [Register("Bellelin/GoogleCast/Android/GoogleCastOptionsProvider")]
    public class GoogleCastOptionsProvider
        : Java.Lang.Object, IOptionsProvider
    {
        public static Core.Providers.TaskBased.IValueProvider<string> ApplicationIdProvider { get; set; }

        public virtual IList<SessionProvider> GetAdditionalSessionProviders(Context appContext)
        {
            return null;
        }

        protected virtual void SetCastOptions(CastOptions.Builder castOptionsBuilder)
        {
            // Blocks until the provider's task completes, and throws NullReferenceException if no
            // provider has been set.
            var appid = ApplicationIdProvider.GetValue().GetAwaiter().GetResult();

            castOptionsBuilder.SetReceiverApplicationId(appid);
        }

        public virtual CastOptions GetCastOptions(Context appContext)
        {
            var castOptionsBuilder = new CastOptions.Builder();

            SetCastOptions(castOptionsBuilder);

            var cast = castOptionsBuilder
                .Build();

            return cast;
        }
    }
}
