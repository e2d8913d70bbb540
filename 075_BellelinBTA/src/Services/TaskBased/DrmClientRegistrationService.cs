/*
 * Sends four XML requests to the broker's BTA endpoints: listing, registering, unregistering and
 * updating DRM client registrations. Each public method follows the same path. It rejects a null
 * or invalid parameter object, has the shared request factory build an HttpRequest from a method
 * descriptor, the base URI provider and a relative path, and sends that request through the
 * task-based HTTP client. It then wraps the response in an operation-specific result type. The
 * methods keep no state of their own beyond the dependencies handed to the base service, so calls
 * may come in any order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;

using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// The methods are virtual and the class holds no fields, so a subclass can replace any single
    /// operation without touching the others.
    /// </summary>
    internal class DrmClientRegistrationService : BTABaseService
    {

        /// <summary>
        /// All three dependencies go to the base service, which exposes them as the HttpClient,
        /// BaseUriProvider and RequestFactory members that every method below reads.
        /// </summary>
        internal DrmClientRegistrationService(Bellelin.BTA.SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base(httpClient, baseUriProvider, requestFactory) { }


        /// <summary>
        /// Returns the DRM client registrations. 
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="token">The token.</param>
        /// <returns>An awaitable task that yields the GetDrmClientRegistrationsResult.</returns>
        public virtual async Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            // Each validation check runs only if the object implements that interface, since the
            // "as" cast and "?." give null otherwise and null compared with false is false. An
            // object implementing both interfaces must pass both checks.
            if (((requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid()) == false) throw new ArgumentException("Invalid argument", "requestParameters");
            if (((requestParameters as Selberio.Core.IValidatable)?.Validate()) == false) throw new ArgumentException("Invalid argument", "requestParameters");

            // The awaits use ConfigureAwait(false), so the rest of the method does not try to
            // resume on the caller's synchronization context. The cancellation token also reaches
            // request creation, not just execution.
            HttpRequest request = await RequestFactory.CreateRequest(ServiceDescription.GetDrmClientRegistrations_Method, BaseUriProvider, "broker/bta/getDRMClientRegistrations", requestParameters, contentSubType: "xml", cancellationToken: token).ConfigureAwait(false);
            // The explicit interface cast throws InvalidCastException at run time if the client
            // does not implement the task-based IHttpClient. The raw response is handed to the
            // result constructor as is, with no status check here.
            return new GetDrmClientRegistrationsResult(await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        

        /// <summary>Registers a new DRM client.</summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="token">The token.</param>
        /// <returns>An awaitable task that yields the RegisterDrmClientResult.</returns>
        public virtual async Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters, CancellationToken? token)
        {
            // Same null and validation rules as the listing call, which apply before any request
            // is built.
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            if (((requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid()) == false) throw new ArgumentException("Invalid argument", "requestParameters");
            if (((requestParameters as Selberio.Core.IValidatable)?.Validate()) == false) throw new ArgumentException("Invalid argument", "requestParameters");

            // Only the method descriptor and the path "broker/bta/registerDRMClient" differ from
            // the other operations. The content subtype stays "xml".
            HttpRequest request = await RequestFactory.CreateRequest(ServiceDescription.RegisterDrmClient_Method, BaseUriProvider, "broker/bta/registerDRMClient", requestParameters, contentSubType: "xml", cancellationToken: token).ConfigureAwait(false);
            // Execution and wrapping match the other operations, and exceptions from the factory
            // or client reach the caller unchanged.
            return new RegisterDrmClientResult(await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        
        /// <summary>Notifies the Business Telephony Automation service that a DRM client 
        /// is being unregistered.</summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="token">The token.</param>
        /// <returns>An awaitable task that yields the UnregisterDrmClientResult.</returns>
        public virtual async Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters, CancellationToken? token)
        {
            // Validation runs first, so an invalid parameter object never produces a network call.
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            if (((requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid()) == false) throw new ArgumentException("Invalid argument", "requestParameters");
            if (((requestParameters as Selberio.Core.IValidatable)?.Validate()) == false) throw new ArgumentException("Invalid argument", "requestParameters");

            // The request targets "broker/bta/unregisterDRMClient" with the unregister method
            // descriptor.
            HttpRequest request = await RequestFactory.CreateRequest(ServiceDescription.UnregisterDrmClient_Method, BaseUriProvider, "broker/bta/unregisterDRMClient", requestParameters, contentSubType: "xml", cancellationToken: token).ConfigureAwait(false);
            return new UnregisterDrmClientResult(await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        
        /// <summary>Updates a DRM client registration.</summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="token">The token.</param>
        /// <returns>An awaitable task that yields the UpdateDrmClientRegistrationResult.</returns>
        public virtual async Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters, CancellationToken? token)
        {
            // Validation matches the other three operations, and the same two interfaces are
            // checked in the same order.
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            if (((requestParameters as Bellelin.Core.Validation.IValidatable)?.IsValid()) == false) throw new ArgumentException("Invalid argument", "requestParameters");
            if (((requestParameters as Selberio.Core.IValidatable)?.Validate()) == false) throw new ArgumentException("Invalid argument", "requestParameters");

            // The request targets "broker/bta/updateDRMClientRegistration" with the update
            // descriptor and the same XML subtype.
            HttpRequest request = await RequestFactory.CreateRequest(ServiceDescription.UpdateDrmClientRegistration_Method, BaseUriProvider, "broker/bta/updateDRMClientRegistration", requestParameters, contentSubType: "xml", cancellationToken: token).ConfigureAwait(false);
            // The response goes into an UpdateDrmClientRegistrationResult, and the same client
            // cast applies here as in the other operations.
            return new UpdateDrmClientRegistrationResult(await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false));
        }

        
    }

}
