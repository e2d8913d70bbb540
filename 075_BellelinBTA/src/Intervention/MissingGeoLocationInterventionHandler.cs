/*
 * Retries an operation once when its response carries one specific error code, and fills in a
 * geolocation before the retry. IsReInvokeNeeded checks the result through IsGeolocationRequired.
 * GetContextAtOperationReInvocation then asks the injected provider for a Geolocation and writes
 * it onto the request parameters used for the retry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class MissingGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>
        : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestParameters : BTARequestParameters
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        private const uint _MaximumNumberOfReInvokes = 1;

        public MissingGeoLocationInterventionHandler( IValueProvider<Geolocation> geolocationProvider
                                                    , Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke
                                                    )
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            // The provider is used on every retry, so it is checked up front rather than failing
            // later with a NullReferenceException.
            if (geolocationProvider == null)
                throw new ArgumentNullException("geolocationProvider");

            GeolocationProvider = geolocationProvider;
        }

        protected virtual IValueProvider<Geolocation> GeolocationProvider { get; }

        protected override async Task<TRequestParameters> GetContextAtOperationReInvocation( TRequestParameters contextAtMethodInvocation
                                                                                           , IValueProvider<TRequestParameters> onBeforeOperation
                                                                                           , IValueProvider<TRequestResult> operationResponseProvider
                                                                                           , Task onOperation
                                                                                           , CancellationToken? token)
        {
            // This is the same parameters object that was first passed in, so the geolocation is
            // set on it and is not copied.
            var nextContextAtMethodInvocation = contextAtMethodInvocation;

            // A null context is returned unchanged, and the provider is not queried.
            if (nextContextAtMethodInvocation != null)
            {
                // The token is forwarded so that fetching the location can be cancelled with the
                // retry.
                var geoLocation = await GeolocationProvider.GetValue(token).ConfigureAwait(false);

                nextContextAtMethodInvocation.Geolocation = geoLocation;
            }

            return nextContextAtMethodInvocation;
        }

        protected override async Task<bool> IsReInvokeNeeded(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
        {
            var result = await operationResponseProvider.GetValue().ConfigureAwait(false);

            // A null result never triggers a retry.
            return result != null && IsGeolocationRequired(result);
        }

        /// <summary>
        /// This is virtual, so subclasses can change which responses count as needing a
        /// geolocation.
        /// </summary>
        protected virtual bool IsGeolocationRequired(TRequestResult responseResult)
        {
            var isGeolocationRequired = false;
            var responseResultErrorCode = responseResult?.Response?.Error?.Code;
            // The match is ordinal and ignores case, so upper-case hex digits also match. A
            // missing error or code gives false.
            if ( responseResultErrorCode != null
               && string.Compare(@responseResultErrorCode, "0xbe105502", StringComparison.OrdinalIgnoreCase) == 0)
                isGeolocationRequired = true;

            return isGeolocationRequired;
        }
    }
}
