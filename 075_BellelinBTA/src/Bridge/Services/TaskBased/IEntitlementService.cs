using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Both calls throw BTAServiceReturnedErrorException when the backend reports an error.
    /// </summary>
    public interface IEntitlementService
    {
        /// <summary>
        /// Gets the entitlement.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="CheckEntitlementRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// An entitlement result in the form of an instance of type <see cref="CheckEntitlementResult"/>.
        /// </returns>
        Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters,
                                                      CancellationToken? token = null);

        /// <summary>
        /// Gets an URL.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetUrlRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// An URL result in the form of an instance of type <see cref="GetUrlResult"/>.
        /// </returns>
        Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters,
                                  CancellationToken? token = null);

    }
}
